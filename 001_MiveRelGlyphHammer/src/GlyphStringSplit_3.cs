/*
 * Exposes String.Split with a string-array separator, a count and options as a graph node. Execute
 * copies the target string and each active input from its socket into a field. It then calls
 * Split, stores the array in retValue and returns the base class's Execute result. ResultGetData,
 * which the result plug names, returns that stored array, so it reflects the inputs only after
 * Execute has run.
 */
using System;

namespace MiveRel.GlyphHammer
{
    // public string[] Split (string[]? separator, int count, global::System.StringSplitOptions options);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(string), typeof(int), typeof(StringSplitOptions))]
    [GlyphNodeAttribute("String/Split", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Split (separator, count, options)")]
    public class GlyphStringSplit_3 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// If the socket is inactive on a later run, the previous value stays here. If it was never
        /// set it is null, and Split then splits on white space.
        /// </summary>
        public string[] local_separator;

        [GlyphDataSocket(typeof(string[]), true, "separator", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket separatorSocket;

        /// <summary>
        /// Stays 0 until the socket supplies a value, and Split with a count of 0 returns an empty
        /// array; a negative count throws ArgumentOutOfRangeException.
        /// </summary>
        public int local_count;

        [GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
        public GlyphDataSocket countSocket;

        public global::System.StringSplitOptions local_options;

        [GlyphDataSocket(typeof(global::System.StringSplitOptions), true, "options", "local_options", false, true, false)]
        public GlyphDataSocket optionsSocket;

        public string[] retValue;

        [GlyphDataPlug(typeof(string[]), "ResultGetData", true, "String", true, false)]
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

            if (separatorSocket.isItemActive)
            {
                local_separator = separatorSocket.GetData<string[]>();
            }

            if (countSocket.isItemActive)
            {
                local_count = countSocket.GetData<int>();
            }

            if (optionsSocket.isItemActive)
            {
                local_options = optionsSocket.GetData<global::System.StringSplitOptions>();
            }

            // Example: "a,b,c" with separator [","], count 2 and options None gives ["a", "b,c"],
            // with the last element holding the unsplit rest.
            this.retValue = _refTarget.Split(local_separator, local_count, local_options);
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
