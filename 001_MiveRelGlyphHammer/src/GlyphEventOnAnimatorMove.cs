/*
 * Event node for OnAnimatorMove; its name is fixed and its setter discards assigned values.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphEvent("OnAnimatorMove", "Animation/On Animator Move", 180, 72, 0, 10, 0, 52, 100, false, true, true)]
	public class GlyphEventOnAnimatorMove : GlyphEvent
	{
		

		public override string name {
			get {
				return "OnAnimatorMove";
			}
			set {
			}
		}
	}
}
