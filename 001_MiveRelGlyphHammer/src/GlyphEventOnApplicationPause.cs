/*
 * Event node that receives the pause state as a bool argument to Execute, keeps it for GetData,
 * and forwards it to the base execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphEvent("OnApplicationPause", "OtherEvents/On Application Pause", 180, 84, 0, 10, -10, 64, 100, false, true, true)]
	public class GlyphEventOnApplicationPause : GlyphEvent
	{
        bool pause;

        [GlyphDataPlug(typeof(bool), labelText = "pause", showLabel = true)]
        public GlyphDataPlug breakForcePlug;
		

		public override string name {
			get {
				return "OnApplicationPause";
			}
			set {
			}
		}

        public override GlyphExecutionPlug[]
        Execute(object addl = null) {
            try {
                // Unboxing needs a boxed bool. Null throws NullReferenceException and another type
                // throws InvalidCastException, and in both cases pause keeps its previous value.
                pause = (bool)addl;
                return base.Execute(pause);
            }
            catch {
                throw;
            }
		}

        public object GetData() {
            return pause;
        }

		public override string GetTooltip()
		{
			return 
@"
void OnApplicationPause(bool pauseStatus)
{




}
";
		}
	}
}
