/*
 * Event node for OnBecameVisible with a fixed name whose setter ignores assignment, plus a tooltip
 * showing the empty method.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("OnBecameVisible", "OtherEvents/On Became Visible", 180, 72, 0, 10, 0, 52, 100, false, true, true)]
	public class GlyphEventOnBecameVisible : GlyphEvent
	{
		

		public override string name {
			get {
				return "OnBecameVisible";
			}
			set {
			}
		}

		public override string GetTooltip()
		{
			return 
@"void OnBecameVisible()
{




}
";
		}
	}
}
