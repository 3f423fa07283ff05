/*
 * Reads the pressedTrigger string of an AnimationTriggers and exposes it through a data plug. The
 * plug attribute names pressedTrigger_GetData. That method checks that the target socket is active
 * and throws GlyphInvalidDataException if it is not. Otherwise it caches the target in _refTarget
 * and returns the current string as an object.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AnimationTriggers/PressedTrigger", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PressedTrigger_Get")]
	[GlyphSupportsPlug(typeof(AnimationTriggers))]
	[GlyphSupportsSocket(typeof(string))]
	public class GlyphAnimationTriggersPressedTrigger_Get : GlyphNoOp
	{
		public AnimationTriggers _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(string), "pressedTrigger_GetData", true, "pressedTrigger")]
		public GlyphDataPlug pressedTriggerPlug;

		public object pressedTrigger_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AnimationTriggers>();
			// The string is read at the moment of the call, so it reflects the target as it is
			// when the plug is queried.
			return _refTarget.pressedTrigger;
		}

				public override string GetTooltip()
				{
					return "pressedTrigger\r\n\r\n" +
					"Trigger to send to animator when entering pressed state.\r\n\r\n";
				}
	}
}
