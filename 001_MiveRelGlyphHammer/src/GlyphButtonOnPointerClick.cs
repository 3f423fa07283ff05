/*
 * Forwards a PointerEventData to the OnPointerClick of a Button, letting a graph trigger the click
 * handling directly. Execute requires an active target socket. It updates local_eventData from
 * eventDataSocket only when that socket is active. It then calls the handler with that data and
 * returns the base Execute result.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/Button/OnPointerClick", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerClick (eventData)")]
	[GlyphSupportsPlug(typeof(Button), typeof(PointerEventData))]
	public class GlyphButtonOnPointerClick : GlyphOp
	{
		public Button _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(Button), true, "Button", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		/// <summary>
		/// This reference is kept between runs, so with the socket inactive the event data from an
		/// earlier run is passed again.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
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
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}

			// The handler is called on every run that passes the target check, using whatever
			// event data the field holds.
			_refTarget.OnPointerClick(local_eventData);

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "Void Button.OnPointerClick(PointerEventData eventData)\r\n\r\n" +
					"Registered IPointerClickHandler callback.\r\n\r\n" +
					"eventDataData passed in (Typically by the event system).\r\n";
				}
	}
}
