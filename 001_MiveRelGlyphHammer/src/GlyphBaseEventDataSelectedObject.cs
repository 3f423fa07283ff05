/*
 * Assigns a GameObject as the selectedObject of a BaseEventData. Execute requires an active target
 * socket. It replaces local_selectedObject from selectedObjectSocket when that socket is active.
 * Otherwise it reassigns whatever object the field still references, then passes control to the
 * base Execute.
 */
using UnityEngine.EventSystems;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/BaseEventData/SelectedObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectedObject_Set")]
	[GlyphSupportsPlug(typeof(BaseEventData), typeof(GameObject))]
	public class GlyphBaseEventDataSelectedObject : GlyphOp
	{
		public BaseEventData _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(BaseEventData), true, "BaseEventData", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		/// <summary>
		/// Holds a reference that is kept across runs and is written to the target again whenever
		/// the socket is inactive.
		/// </summary>
		public GameObject local_selectedObject;
		[GlyphDataSocket(typeof(GameObject), true, "selectedObject", null, false, true, false)]
		public GlyphDataSocket selectedObjectSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<BaseEventData>();

			if (selectedObjectSocket.isItemActive)
			{
				local_selectedObject = selectedObjectSocket.GetData<GameObject>();
			}

			_refTarget.selectedObject = local_selectedObject;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "selectedObject\r\n\r\n" +
					"The object currently considered selected by the EventSystem.\r\n\r\n";
				}
	}
}
