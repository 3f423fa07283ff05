/*
 * Event node for Awake whose name is fixed; its setter discards any value assigned.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("Awake", "BaseEvents/Awake", 180, 72, 0, 10, 0, 52, 100, false, true, true)]
	public class GlyphEventAwake : GlyphEvent
	{

		public override string name {
			get {
				return "Awake";
			}
			set {
			}
		}

		public override string GetTooltip()
		{
			return 
@"
void Awake()
{




}
";
		}
	}
}
