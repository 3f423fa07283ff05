/*
 * Passes a BaseEventData to the OnSubmit handler of a Button as a graph step. The target socket is
 * validated first and throws GlyphInvalidDataException when inactive. The event data comes from
 * eventDataSocket when that socket is active, or else from local_eventData. The base Execute
 * result is returned after the call.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/Button/OnSubmit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnSubmit (eventData)")]
	[GlyphSupportsPlug(typeof(Button), typeof(BaseEventData))]
	public class GlyphButtonOnSubmit : GlyphOp
	{
		public Button _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(Button), true, "Button", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		/// <summary>
		/// This reference is retained across runs, so an inactive socket reuses the last event data
		/// supplied.
		/// </summary>
		public BaseEventData local_eventData;
		[GlyphDataSocket(typeof(BaseEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Button>();

			if (eventDataSocket.isItemActive)
			{
				local_eventData = eventDataSocket.GetData<BaseEventData>();
			}

			_refTarget.OnSubmit(local_eventData);

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "Void Button.OnSubmit(BaseEventData eventData)\r\n\r\n" +
					"Registered ISubmitHandler callback.\r\n\r\n" +
					"eventDataData passed in (Typically by the event system).\r\n";
				}
	}
}
