/*
 * Exposes the selectedObject of a BaseEventData through a data plug. selectedObject_GetData
 * rejects an inactive target socket with GlyphInvalidDataException. Otherwise it stores the target
 * in _refTarget and returns the GameObject reference as an object.
 */
using UnityEngine.EventSystems;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/BaseEventData/SelectedObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectedObject_Get")]
	[GlyphSupportsPlug(typeof(BaseEventData))]
	[GlyphSupportsSocket(typeof(GameObject))]
	public class GlyphBaseEventDataSelectedObject_Get : GlyphNoOp
	{
		public BaseEventData _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(BaseEventData), true, "BaseEventData", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(GameObject), "selectedObject_GetData", true, "selectedObject")]
		public GlyphDataPlug selectedObjectPlug;

		public object selectedObject_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<BaseEventData>();
			// The reference itself is returned, not a copy, so consumers act on the same
			// GameObject that the event data holds.
			return _refTarget.selectedObject;
		}

				public override string GetTooltip()
				{
					return "selectedObject\r\n\r\n" +
					"The object currently considered selected by the EventSystem.\r\n\r\n";
				}
	}
}
