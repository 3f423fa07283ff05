/*
 * Exposes String.Split with a char-array separator and options as a graph node. Execute reads the
 * required target string and copies the separator and options from their sockets when they are
 * active. It stores the split result in retValue and continues through the base class's Execute.
 * ResultGetData, named by the result plug, hands that array to downstream nodes.
 */
using System;

namespace MiveRel.GlyphHammer
{
    // public string[] Split (char[]? separator, global::System.StringSplitOptions options);
    [GlyphSupportsSocket(typeof(string))]
    [GlyphSupportsPlug(typeof(string), typeof(char), typeof(StringSplitOptions))]
    [GlyphNodeAttribute("String/Split", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Split (separator, options)")]
    public class GlyphStringSplit_4 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// A null array, which is the value before any input arrives, makes Split break the string
        /// at white-space characters.
        /// </summary>
        public char[] local_separator;

        [GlyphDataSocket(typeof(char[]), true, "separator", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket separatorSocket;

        /// <summary>
        /// Defaults to None, the enum's zero value. It and the separator keep their previous values
        /// whenever their sockets are inactive.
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
                local_separator = separatorSocket.GetData<char[]>();
            }

            if (optionsSocket.isItemActive)
            {
                local_options = optionsSocket.GetData<global::System.StringSplitOptions>();
            }

            // Example: "a,,b" split on [','] gives ["a", "", "b"] with None and ["a", "b"] with
            // RemoveEmptyEntries.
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
