/*
 * Exposes String.StartsWith with an explicit StringComparison as a graph node. Execute reads the
 * required target string and copies value and comparisonType from whichever of their sockets are
 * active. It stores the test's outcome in retValue and returns through the base class.
 * ResultGetData, named by the result plug, returns that boolean boxed as an object.
 */
using System;

namespace MiveRel.GlyphHammer
{
    // public bool StartsWith (string value, global::System.StringComparison comparisonType);
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(string), typeof(string), typeof(StringComparison))]
    [GlyphNodeAttribute("String/StartsWith", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartsWith (value, comparisonType)")]
    public class GlyphStringStartsWith_1 : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the value from the last run in which the socket was active, and is null before
        /// that.
        /// </summary>
        public string local_value;

        [GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;

        /// <summary>
        /// Defaults to CurrentCulture, the enum's zero value; an undefined value makes StartsWith
        /// throw ArgumentException.
        /// </summary>
        public global::System.StringComparison local_comparisonType;

        [GlyphDataSocket(typeof(global::System.StringComparison), true, "comparisonType", "local_comparisonType", false, true, false)]
        public GlyphDataSocket comparisonTypeSocket;

        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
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

            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<string>();
            }

            if (comparisonTypeSocket.isItemActive)
            {
                local_comparisonType = comparisonTypeSocket.GetData<global::System.StringComparison>();
            }

            // Example: "Hello".StartsWith("he") is false with Ordinal and true with
            // OrdinalIgnoreCase. A null value still throws ArgumentNullException.
            this.retValue = _refTarget.StartsWith(local_value, local_comparisonType);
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
