/*
 * Exposes String.ToCharArray with a start index and length as a graph node. Execute reads the
 * required target string and refreshes the two indices from whichever sockets are active. It
 * stores the copied characters in retValue and returns through the base class. ResultGetData,
 * named by the result plug, returns that array.
 */
namespace MiveRel.GlyphHammer
{
    // public char[] ToCharArray (int startIndex, int length);
    [GlyphSupportsSocket(typeof(char))]
    [GlyphSupportsPlug(typeof(string), typeof(int), typeof(int))]
    [GlyphNodeAttribute("String/ToCharArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToCharArray (startIndex, length)")]
    public class GlyphStringToCharArray_1 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Both indices keep their last read values across runs. If neither socket was ever active
        /// they are 0, giving an empty array.
        /// </summary>
        public int local_startIndex;

        [GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
        public GlyphDataSocket startIndexSocket;

        public int local_length;

        [GlyphDataSocket(typeof(int), true, "length", "local_length", false, true, false)]
        public GlyphDataSocket lengthSocket;

        public char[] retValue;

        [GlyphDataPlug(typeof(char[]), "ResultGetData", true, "Char", true, false)]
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

            // Example: "graph" with start 1 and length 2 gives ['r', 'a']. A negative argument, or
            // a start greater than the string's length minus length, throws
            // ArgumentOutOfRangeException.
            this.retValue = _refTarget.ToCharArray(local_startIndex, local_length);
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
