/*
 * Runs String.ToLowerInvariant as a graph node. Execute reads the required target string, throwing
 * GlyphInvalidDataException when its socket is inactive. It stores the lowercased copy in retValue
 * and continues through the base class. ResultGetData, named by the result plug, returns that
 * string.
 */
namespace MiveRel.GlyphHammer
{
    // public string ToLowerInvariant ();
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string))]
    [GlyphNodeAttribute("String/ToLowerInvariant", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToLowerInvariant ()")]
    public class GlyphStringToLowerInvariant : GlyphOp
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

            // Invariant-culture casing gives the same result whatever the current culture. For
            // example, "TITLE" always becomes "title", even where the current culture is tr-TR.
            this.retValue = _refTarget.ToLowerInvariant();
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
