/*
 * Turns String.Split with a string-array separator and options into a graph node. Execute requires
 * an active target socket and throws GlyphInvalidDataException otherwise. It then refreshes
 * separator and options from any active sockets, stores the split result in retValue and passes
 * control on through the base class. ResultGetData, named by the result plug, returns that array.
 */
using System;

namespace MiveRel.GlyphHammer
{
    // public string[] Split (string[]? separator, global::System.StringSplitOptions options);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(string), typeof(StringSplitOptions))]
    [GlyphNodeAttribute("String/Split", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Split (separator, options)")]
    public class GlyphStringSplit_5 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Each separator is matched as a whole string, so ["--"] splits "a--b-c" into ["a",
        /// "b-c"]. A null or empty array splits on white space instead.
        /// </summary>
        public string[] local_separator;

        [GlyphDataSocket(typeof(string[]), true, "separator", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket separatorSocket;

        /// <summary>
        /// This field is not reset between runs, so an inactive socket reuses the last value read,
        /// or None if no value was ever read.
        /// </summary>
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

            if (optionsSocket.isItemActive)
            {
                local_options = optionsSocket.GetData<global::System.StringSplitOptions>();
            }

            this.retValue = _refTarget.Split(local_separator, local_options);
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
