/*
 * Sets the global Physics2D.timeToSleep, the seconds a body must stay still before sleeping. The
 * value comes from the socket when active and from the stored field otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(float) })]
    [GlyphNode("Physics/Physics2D/TimeToSleep", 100, 100,
               functionSignature = "TimeToSleep_Set")]
    public class GlyphPhysics2DTimeToSleep : GlyphOp {
        public float local_timeToSleep;
        [GlyphDataSocket(typeof(float), true, "timeToSleep", "local_timeToSleep")]
        public GlyphDataSocket timeToSleepSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (timeToSleepSocket.isItemActive) {
                local_timeToSleep = timeToSleepSocket.GetData<float>();
            }

            // The field starts at 0, so an unconnected node sets a zero-second wait before bodies
            // may sleep.
            Physics2D.timeToSleep = local_timeToSleep;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "timeToSleep\r\n\r\nThe time in seconds that a rigid-body must be still before it will go to sleep.\r\n\r\n";
        }
    }
}
