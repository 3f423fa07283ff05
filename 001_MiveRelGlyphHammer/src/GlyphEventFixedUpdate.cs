/*
 * Event node for FixedUpdate with a fixed name whose setter ignores assignment, plus a tooltip
 * showing the empty method.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("FixedUpdate", "BaseEvents/FixedUpdate", 180, 72, 0, 10, 0, 52, 100, false, true, true, itemPriority = 1)]
	public class GlyphEventFixedUpdate : GlyphEvent
	{
		

		public override string name {
			get {
				return "FixedUpdate";
			}
			set {
			}
		}

		public override string GetTooltip()
		{
			return 
@"
void FixedUpdate()
{




}
";
		}
	}
}
