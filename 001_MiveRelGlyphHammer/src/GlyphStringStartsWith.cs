/*
 * Runs the single-argument String.StartsWith as a graph node and keeps its boolean result in
 * retValue. Execute reads the required target, refreshes the value when its socket is active, runs
 * the test and continues through the base class. ResultGetData, named by the result plug, returns
 * the boxed result, which is false until Execute first runs.
 */
using System;

namespace MiveRel.GlyphHammer
{
    // public bool StartsWith (string value);
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(string), typeof(string))]
    [GlyphNodeAttribute("String/StartsWith", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartsWith (value)")]
    public class GlyphStringStartsWith : GlyphOp
    {
        public string _refTarget;

        [GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public string local_value;

        [GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;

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

            // This overload compares using the current culture's rules. A null value, the field's
            // default, makes it throw ArgumentNullException, and an empty value always gives true.
            this.retValue = _refTarget.StartsWith(local_value);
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
