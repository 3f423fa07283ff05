/*
 * Event node that receives the IK layer index as the Execute argument, stores it for GetData, and
 * passes it on to the base execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(typeof(int))]
	[GlyphEvent("OnAnimatorIK", "Animation/On Animator IK", 180, 84, 0, 10, -10, 64, 100, false, true, true)]
	public class GlyphEventOnAnimatorIK : GlyphEvent
	{
		int layerIndex;

        [GlyphDataPlug(typeof(int), labelText="layerIndex", showLabel = true)]
        public GlyphDataPlug layerIndexPlug;

		public override string name {
			get {
				return "OnAnimatorIK";
			}
			set {
			}
		}

        public override GlyphExecutionPlug[]
        Execute(object addl = null) {
            try {
                // Unboxing needs a boxed int: null throws NullReferenceException and any other
                // type throws InvalidCastException.
                layerIndex = (int)addl;
                return base.Execute(layerIndex);
            }
            catch {
                throw;
            }
        }

        public object GetData() {
            return layerIndex;
        }
    }
}
