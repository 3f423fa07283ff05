/*
 * Event node for OnBecameInvisible with a fixed name whose setter ignores assignment, plus a
 * tooltip showing the empty method.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("OnBecameInvisible", "OtherEvents/On Became Invisible", 180, 72, 0, 10, 0, 52, 100, false, true, true)]
	public class GlyphEventOnBecameInvisible : GlyphEvent
	{
		

		public override string name {
			get {
				return "OnBecameInvisible";
			}
			set {
			}
		}

		public override string GetTooltip()
		{
			return 
@"
void OnBecameInvisible()
{




}
";
		}
	}
}
