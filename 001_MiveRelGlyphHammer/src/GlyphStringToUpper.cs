/*
 * Runs the parameterless String.ToUpper as a graph node. Execute reads the required target string,
 * throwing GlyphInvalidDataException when its socket is inactive. It uppercases the string into
 * retValue and continues through the base class. ResultGetData, named by the result plug, returns
 * the stored string.
 */
namespace MiveRel.GlyphHammer
{
    // public string ToUpper ();
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string))]
    [GlyphNodeAttribute("String/ToUpper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToUpper ()")]
    public class GlyphStringToUpper : GlyphOp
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

            // Uses the current culture, so under tr-TR "title" becomes "TİTLE" rather than
            // "TITLE".
            this.retValue = _refTarget.ToUpper();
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
