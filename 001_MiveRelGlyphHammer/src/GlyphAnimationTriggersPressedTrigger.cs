/*
 * Writes a string into the pressedTrigger of an AnimationTriggers as a graph operation node.
 * Execute requires an active target socket. It takes the string from its own socket when that
 * socket is active, and otherwise keeps the value already held in local_pressedTrigger. It then
 * assigns the string and hands control to the base Execute.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AnimationTriggers/PressedTrigger", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PressedTrigger_Set")]
	[GlyphSupportsPlug(typeof(AnimationTriggers), typeof(string))]
	public class GlyphAnimationTriggersPressedTrigger : GlyphOp
	{
		public AnimationTriggers _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AnimationTriggers), true, "AnimationTriggers", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		/// <summary>
		/// This value persists between runs, so when pressedTriggerSocket is inactive, a string
		/// read on an earlier run is written again.
		/// </summary>
		public string local_pressedTrigger;
		[GlyphDataSocket(typeof(string), true, "pressedTrigger", "local_pressedTrigger", false, true, false)]
		public GlyphDataSocket pressedTriggerSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AnimationTriggers>();

			if (pressedTriggerSocket.isItemActive)
			{
				local_pressedTrigger = pressedTriggerSocket.GetData<string>();
			}

			_refTarget.pressedTrigger = local_pressedTrigger;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "pressedTrigger\r\n\r\n" +
					"Trigger to send to animator when entering pressed state.\r\n\r\n";
				}
	}
}
