/*
 * Sets the time of a GradientAlphaKey read from the graph and exposes the changed key on its
 * result plug. Execute needs an active key socket, takes time from its socket or keeps local_time,
 * writes it, then calls base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(GradientAlphaKey), typeof(float)})]
    [GlyphNodeAttribute("GradientAlphaKey/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set")]
    public class GlyphGradientAlphaKeyTime : GlyphOp
    {
        // @type tells the node what inputs and outputs to expect. //
        public GradientAlphaKey _refTarget = default(GradientAlphaKey);

        // @local -> source for the ref that isItemActive to do logic on. //
        [GlyphDataSocketAttribute(typeof(GradientAlphaKey), true, "GradientAlphaKey", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        // Before the first Execute this returns default(GradientAlphaKey), with time and alpha
        // both zero.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(GradientAlphaKey), "ResultGetData", true, "GradientAlphaKey")]
        public GlyphDataPlug result;
        public float local_time = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "time", "local_time", false, true, false)] public GlyphDataSocket timeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }

            _refTarget = _refTargetSocket.GetData<GradientAlphaKey>();
            if (timeSocket.isItemActive) { local_time = timeSocket.GetData<float>(); }

            // GradientAlphaKey is a struct, so this edits the node's own copy; the upstream key is
            // untouched and others see the new time only through ResultGetData.
            _refTarget.time = local_time;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"time

Time of the key (0 - 1).

";
        }
    }
}
