/*
 * Runs String.ToString as a graph node, passing the target string through unchanged. Execute reads
 * the required target string, throwing GlyphInvalidDataException when its socket is inactive. It
 * stores the result in retValue and continues through the base class. ResultGetData, named by the
 * result plug, returns it.
 */
namespace MiveRel.GlyphHammer
{
    // public virtual string ToString ();
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string))]
    [GlyphNodeAttribute("String/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
    public class GlyphStringToString : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public string retValue;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<string>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // On a string, ToString returns the same instance, so retValue refers to the very
            // object read from the socket.
            this.retValue = _refTarget.ToString();
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return "";
        }
    }
}
