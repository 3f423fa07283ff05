/*
 * Event node for OnApplicationQuit with a fixed name whose setter ignores assignment, plus a
 * tooltip showing the empty method.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("OnApplicationQuit", "OtherEvents/On Application Quit", 180, 72, 0, 10, 0, 52, 100, false, true, true)]
	public class GlyphEventOnApplicationQuit : GlyphEvent
	{
		

		public override string name {
			get {
				return "OnApplicationQuit";
			}
			set {
			}
		}

		public override string GetTooltip()
		{
			return 
@"
void OnApplicationQuit()
{




}
";
		}
	}
}
