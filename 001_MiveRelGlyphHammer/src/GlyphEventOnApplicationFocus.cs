/*
 * Event node that receives the focus state as a bool argument to Execute, keeps it for GetData,
 * and forwards it to the base execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphEvent("OnApplicationFocus", "OtherEvents/On Application Focus", 180, 84, 0, 10, -10, 64, 100, false, true, true)]
	public class GlyphEventOnApplicationFocus : GlyphEvent
	{
        bool focus;

        [GlyphDataPlug(typeof(bool), labelText ="focus", showLabel = true)]
        public GlyphDataPlug breakForcePlug;
		

		public override string name {
			get {
				return "OnApplicationFocus";
			}
			set {
			}
		}

        public override GlyphExecutionPlug[]
        Execute(object addl = null) {
            try {
                // Unboxing needs a boxed bool. Null throws NullReferenceException and another type
                // throws InvalidCastException, and in both cases focus keeps its previous value.
                focus = (bool)addl;
                return base.Execute(focus);
            }
            catch {
                throw;
            }
		}

        public object GetData() {
            return focus;
        }

		public override string GetTooltip()
		{
			return 
@"
void OnApplicationFocus(bool hasFocus)
{




}
";
		}
	}
}
