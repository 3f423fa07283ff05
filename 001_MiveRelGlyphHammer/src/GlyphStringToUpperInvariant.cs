/*
 * Runs String.ToUpperInvariant as a graph node. Execute reads the required target string, throwing
 * GlyphInvalidDataException when its socket is inactive. It stores the uppercased copy in retValue
 * and continues through the base class. ResultGetData, named by the result plug, returns that
 * string.
 */
namespace MiveRel.GlyphHammer
{
    // public string ToUpperInvariant ();
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string))]
    [GlyphNodeAttribute("String/ToUpperInvariant", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToUpperInvariant ()")]
    public class GlyphStringToUpperInvariant : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Null until the first Execute completes.
        /// </summary>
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

            // Invariant-culture casing ignores the current culture, so "title" becomes "TITLE" on
            // every machine.
            this.retValue = _refTarget.ToUpperInvariant();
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
