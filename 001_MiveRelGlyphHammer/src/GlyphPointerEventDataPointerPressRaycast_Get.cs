/*
 * Makes pointerPressRaycast of a PointerEventData available as a RaycastResult data plug. The
 * getter re-reads the target from the priority socket each time it is called, throwing
 * GlyphInvalidDataException if that socket is inactive, and returns the stored result.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerPressRaycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerPressRaycast_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.EventSystems.RaycastResult))]
	public class GlyphPointerEventDataPointerPressRaycast_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The plug finds its getter through the name string "pointerPressRaycast_GetData".
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.EventSystems.RaycastResult),"pointerPressRaycast_GetData",label: "pointerPressRaycast")]
		public GlyphDataPlug pointerPressRaycastPlug;
		
		public object pointerPressRaycast_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// The returned object is a boxed copy of the struct, not a live view of the event.
			return _refTarget.pointerPressRaycast;
		}
		
		public override string GetTooltip () {
			return "pointerPressRaycast\r\n\r\nRaycastResult associated with the pointer press.\r\n\r\n";
		}
	}
}
