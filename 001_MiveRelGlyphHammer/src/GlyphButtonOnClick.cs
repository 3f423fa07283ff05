/*
 * Replaces the onClick event object of a Button. Execute checks the required target socket. It
 * takes a ButtonClickedEvent from onClickSocket when that socket is active, or else keeps
 * local_onClick. It assigns that object to the button and then returns the base Execute result.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/Button/OnClick", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnClick_Set")]
	[GlyphSupportsPlug(typeof(Button), typeof(Button.ButtonClickedEvent))]
	public class GlyphButtonOnClick : GlyphOp
	{
		public Button _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(Button), true, "Button", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		public Button.ButtonClickedEvent local_onClick;
		[GlyphDataSocket(typeof(Button.ButtonClickedEvent), true, "onClick", null, false, true, false)]
		public GlyphDataSocket onClickSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Button>();

			if (onClickSocket.isItemActive)
			{
				local_onClick = onClickSocket.GetData<Button.ButtonClickedEvent>();
			}

			// This swaps the whole event object rather than adding a listener, so listeners on the
			// button's previous onClick object are not reached through the button afterwards.
			_refTarget.onClick = local_onClick;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "onClick\r\n\r\n" +
					"UnityEvent that is triggered when the button is pressed.\r\n\r\n";
				}
	}
}
