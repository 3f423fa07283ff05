/*
 * Event node that receives an AnimationEvent as the extra argument of Execute, stores it, then
 * runs the base execution; GetData returns the stored event.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent(null, "Animation/AnimEvent", 180, 84, 0, 10, -10, 64, 100, false, true, true, isSingleton = false)]
	public class GlyphEventAnimEvent : GlyphEvent
	{
        AnimationEvent animEvent;

        [GlyphDataPlug(typeof(AnimationEvent), labelText = "animEvent", showLabel = true)]
        public GlyphDataPlug animEventPlug;

        public override GlyphExecutionPlug[]
        Execute(object addl = null) {
            try {
                // A null argument stores null, and an argument of another type throws
                // InvalidCastException before base runs.
                animEvent = (AnimationEvent)addl;
                return base.Execute(addl);
            }
            catch {
                throw;
            }
        }

        public object GetData() {
            return animEvent;
        }
	}
}
