/*
 * Event node for LateUpdate with a fixed name whose setter ignores assignment, and a tooltip
 * showing the method.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("LateUpdate", "BaseEvents/LateUpdate", 180, 72, 0, 10, 0, 52, 100, false, true, true, itemPriority = 1)]
	public class GlyphEventLateUpdate : GlyphEvent
	{
		

		public override string name {
			get {
				return "LateUpdate";
			}
			set {
			}
		}

		public override string GetTooltip()
		{
			return 
@"
void LateUpdate()
{




}
";
		}
	}
}
