/*
 * Passes execution and data straight through a small node that routes connections. Execute
 * continues through execPlug, and GetData returns whatever the upstream plug on dataSocket yields,
 * or null when nothing is connected. The has... properties report connection state, and
 * UpdatePointingDirection chooses which way the node faces from where its inputs sit. The single
 * isPointingRight field backs both IsPointingRight and IsPointingLeft.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Reroute", 64, 48, itemPriority = 20, autoSize = false)]
    public class GlyphRerouteNode : GlyphNode
    {
        [GlyphAdditionalInputField]
        public bool isPointingRight = false;

        [GlyphExecutionPlug(24, 16)]
        public GlyphExecutionPlug execPlug;

        [GlyphExecutionSocket(24, 16)]
        public GlyphExecutionSocket execSocket;

        [GlyphDataPlug(typeof(object), "GetData", 24, 16)]
        public GlyphDataPlug dataPlug;

        [GlyphDataSocket(typeof(object), 24, 16)]
        public GlyphDataSocket dataSocket;

        public bool hasConnections
        {
            get {
                return hasExecutionConnections || hasDataConnections;
            }
        }

        public bool hasExecutionConnections
        {
            get {
                return execPlug.socket != null || execSocket.plugs.Count > 0;
            }
        }

        public bool hasDataConnections
        {
            get {
                return dataPlug.sockets.Count > 0 || dataSocket.plug != null;
            }
        }

        public bool hasArrayConnections
        {
            get {
                return hasDataConnections && (dataPlug.isArrayConnector || dataSocket.isArrayConnector);
            }
        }
      
        public bool UpdatePointingDirection ()
        {
            // The node starts out pointing right, so a tie, or execution connections that are all
            // outgoing, leave it pointing right.
            IsPointingRight = true;
            int direction = 0;
            if (hasExecutionConnections)
            {
                if (execSocket.plugs.Count > 0)
                {
                    foreach (GlyphExecutionPlug plug in execSocket.plugs)
                    {
                        // Each incoming execution plug votes -1 when it lies to the right of this
                        // socket and +1 otherwise. With two plugs on the right and one on the left
                        // the sum is -1, so the node points left.
                        direction += ((this.itemPosition + this.execSocket.itemRect.center).x < (plug.node.itemPosition + plug.itemRect.center).x) ? -1 : 1;
                    }
                }
            }
            else if (hasDataConnections && dataSocket.plug != null)
            {
                // The data input counts only when there is no execution connection at all, and
                // then as a single vote from its one plug.
                direction += ((this.itemPosition + this.dataSocket.itemRect.center).x < (this.dataSocket.plug.node.itemPosition + this.dataSocket.plug.itemRect.center).x) ? -1 : 1;
            }

            if (0 > direction)
            {
                IsPointingRight = false;
            }

            return IsPointingRight; 
        }

        public bool IsPointingLeft
        {
            get { return !IsPointingRight; }
            protected set { IsPointingRight = !value; }
        }
 
        public bool IsPointingRight
        {
            get { return isPointingRight; }
            protected set { isPointingRight = value; }
        }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            return BuildExecutionPlugArray(this.execPlug);
        }

        public object GetData()
        {
            if (dataSocket.plug != null)
                return dataSocket.plug.GetData();
            return null;
        }

    }
}
