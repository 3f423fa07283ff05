/*
 * Exposes String.Substring with a start index and length as a graph node. Execute reads the
 * required target and refreshes each index from its socket only when that socket is active. It
 * stores the extracted piece in retValue and returns through the base class. ResultGetData, named
 * by the result plug, returns the stored string.
 */
namespace MiveRel.GlyphHammer
{
    // public string Substring (int startIndex, int length);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(int), typeof(int))]
    [GlyphNodeAttribute("String/Substring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Substring (startIndex, length)")]
    public class GlyphStringSubstring_1 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_startIndex;

        [GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
        public GlyphDataSocket startIndexSocket;

        /// <summary>
        /// Stays 0 until its socket delivers a value, and a length of 0 yields an empty string.
        /// </summary>
        public int local_length;

        [GlyphDataSocket(typeof(int), true, "length", "local_length", false, true, false)]
        public GlyphDataSocket lengthSocket;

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

            if (lengthSocket.isItemActive)
            {
                local_length = lengthSocket.GetData<int>();
            }

            // Example: "graph" with start 1 and length 3 gives "rap". If start plus length exceeds
            // the string's length, or either is negative, Substring throws
            // ArgumentOutOfRangeException.
            this.retValue = _refTarget.Substring(local_startIndex, local_length);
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
