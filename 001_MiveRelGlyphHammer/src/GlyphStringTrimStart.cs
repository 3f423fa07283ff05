/*
 * Exposes String.TrimStart with a set of characters as a graph node. Execute reads the required
 * target and replaces the character set when its socket is active. It stores the trimmed string in
 * retValue and returns through the base class. ResultGetData, named by the result plug, returns
 * that string.
 */
namespace MiveRel.GlyphHammer
{
    // public string TrimStart (params char[]? trimChars);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(char))]
    [GlyphNodeAttribute("String/TrimStart", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TrimStart (trimChars)")]
    public class GlyphStringTrimStart : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Kept across runs while the socket is inactive. If it is null or empty, TrimStart strips
        /// leading white space.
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

            // Only the start is trimmed, and the listed characters are removed in any order:
            // "0-07" with ['-', '0'] gives "7".
            this.retValue = _refTarget.TrimStart(local_trimChars);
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
