/*
 * Exposes the onClick event object of a Button through a data plug. onClick_GetData throws
 * GlyphInvalidDataException for an inactive target socket. Otherwise it refreshes _refTarget and
 * returns the event object.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/Button/OnClick", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnClick_Get")]
	[GlyphSupportsPlug(typeof(Button))]
	[GlyphSupportsSocket(typeof(Button.ButtonClickedEvent))]
	public class GlyphButtonOnClick_Get : GlyphNoOp
	{
		public Button _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(Button), true, "Button", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(Button.ButtonClickedEvent), "onClick_GetData", true, "onClick")]
		public GlyphDataPlug onClickPlug;

		public object onClick_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Button>();
			// The live ButtonClickedEvent is returned by reference, so a node that adds listeners
			// to it changes what the button invokes.
			return _refTarget.onClick;
		}

				public override string GetTooltip()
				{
					return "onClick\r\n\r\n" +
					"UnityEvent that is triggered when the button is pressed.\r\n\r\n";
				}
	}
}
