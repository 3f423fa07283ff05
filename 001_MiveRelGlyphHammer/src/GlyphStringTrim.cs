/*
 * Runs the parameterless String.Trim as a graph node. Execute reads the required target string,
 * throwing GlyphInvalidDataException when its socket is inactive. It stores the trimmed copy in
 * retValue and continues through the base class. ResultGetData, named by the result plug, returns
 * that string.
 */
namespace MiveRel.GlyphHammer
{
    // public string Trim ();
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string))]
    [GlyphNodeAttribute("String/Trim", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Trim ()")]
    public class GlyphStringTrim : GlyphOp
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

            // Removes leading and trailing white space only, so "  a b  " becomes "a b" with the
            // inner space kept.
            this.retValue = _refTarget.Trim();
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
