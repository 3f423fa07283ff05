/*
 * Exposes the global Physics2D.timeToSleep as a float plug. The node has no execution step and
 * only supplies data.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new[] { typeof(float) })]
    [GlyphNode("Physics/Physics2D/TimeToSleep", 100, 100,
               functionSignature = "TimeToSleep_Get")]
    public class GlyphPhysics2DTimeToSleep_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(float), "timeToSleep_GetData", true, "timeToSleep", false, false)]
        public GlyphDataPlug timeToSleepPlug;

        // Reads the current global value every time data is pulled, so it tracks changes made by
        // the setter node.
        public object timeToSleep_GetData() { return Physics2D.timeToSleep; }

        public override string GetTooltip() {
            return "timeToSleep\r\n\r\nThe time in seconds that a rigid-body must be still before it will go to sleep.\r\n\r\n";
        }
    }
}
