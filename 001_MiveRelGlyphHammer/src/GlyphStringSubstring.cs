/*
 * Exposes String.Substring with a start index as a graph node. Execute reads the required target
 * string and updates the start index when its socket is active. It stores the tail of the string
 * in retValue and continues through the base class, whose result it returns. ResultGetData, named
 * by the result plug, returns the stored string.
 */
namespace MiveRel.GlyphHammer
{
    // public string Substring (int startIndex);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(int))]
    [GlyphNodeAttribute("String/Substring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Substring (startIndex)")]
    public class GlyphStringSubstring : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_startIndex;

        [GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
        public GlyphDataSocket startIndexSocket;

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

            if (startIndexSocket.isItemActive)
            {
                local_startIndex = startIndexSocket.GetData<int>();
            }

            // Example: "graph" with index 2 gives "aph". An index equal to the length gives an
            // empty string, and a negative index or one past the length throws
            // ArgumentOutOfRangeException.
            this.retValue = _refTarget.Substring(local_startIndex);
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
