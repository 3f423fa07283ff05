/*
 * Exposes String.TrimEnd with a set of characters as a graph node. Execute reads the required
 * target and replaces the character set when its socket is active. It stores the trimmed string in
 * retValue and returns through the base class. ResultGetData, named by the result plug, returns
 * that string.
 */
namespace MiveRel.GlyphHammer
{
    // public string TrimEnd (params char[]? trimChars);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(char))]
    [GlyphNodeAttribute("String/TrimEnd", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TrimEnd (trimChars)")]
    public class GlyphStringTrimEnd : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Null until the socket supplies an array. A null or empty set makes TrimEnd strip
        /// trailing white space instead.
        /// </summary>
        public char[] local_trimChars;

        [GlyphDataSocket(typeof(char[]), true, "trimChars", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket trimCharsSocket;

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

            if (trimCharsSocket.isItemActive)
            {
                local_trimChars = trimCharsSocket.GetData<char[]>();
            }

            // The array is treated as a set, not a sequence: "x-+-" with ['+', '-'] gives "x".
            this.retValue = _refTarget.TrimEnd(local_trimChars);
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
