/*
 * An execution output that links to at most one execution socket and records whether flow has
 * passed through it.
 */
namespace MiveRel.GlyphHammer
{
    public class GlyphExecutionPlug : GlyphPlug
    {
        private GlyphExecutionSocket _socket;

        public GlyphExecutionSocket socket
        {
            get { return _socket; }
            set { _socket = value; }
        }

        public override bool CanConnect(GlyphConnector connector)
        {
            return connector is GlyphExecutionSocket;
        }

        public override bool isItemActive
        {
            get
            {
                // Active only while a socket is linked, and GlyphGraph.Execute likewise follows
                // only linked plugs.
                return socket != null;
            }
        }

        public int switchID;
        private bool _hasExecuted;
        private float _lerpValue;
        private float _conWidth = 4f;

        /// <summary>
        /// Set to true, with lerpValue set to 1, each time GlyphGraph.Execute follows this plug.
        /// </summary>
        public bool hasExecuted
        {
            get { return _hasExecuted; }
            set { _hasExecuted = value; }
        }

        public float conWidth
        {
            get { return _conWidth; }
            set { _conWidth = value; }
        }

        public float lerpValue
        {
            get { return _lerpValue; }
            set { _lerpValue = value; }
        }
    }
}
