/*
 * Reads the dragging flag of a PointerEventData through a data plug. Each call to dragging_GetData
 * re-fetches the target from the priority socket, throws GlyphInvalidDataException when it is
 * inactive, and returns the flag.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/Dragging", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Dragging_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphPointerEventDataDragging_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Points at dragging_GetData by name as a string.
		/// </summary>
		[GlyphDataPlug(typeof(bool),"dragging_GetData",label: "dragging")]
		public GlyphDataPlug draggingPlug;
		
		public object dragging_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Boxed to object, so the value is fixed at the moment of this call.
			return _refTarget.dragging;
		}
		
		public override string GetTooltip () {
			return "dragging\r\n\r\nIs a drag operation currently occuring.\r\n\r\n";
		}
	}
}
