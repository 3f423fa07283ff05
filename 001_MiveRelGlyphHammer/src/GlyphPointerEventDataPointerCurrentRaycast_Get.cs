/*
 * Exposes pointerCurrentRaycast of a PointerEventData as a RaycastResult data plug. The getter
 * named in the plug attribute reads the target from the priority socket on each call, throws
 * GlyphInvalidDataException if that socket is inactive, and returns the current result.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerCurrentRaycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerCurrentRaycast_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.EventSystems.RaycastResult))]
	public class GlyphPointerEventDataPointerCurrentRaycast_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The getter is referenced by its name as a string.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.EventSystems.RaycastResult),"pointerCurrentRaycast_GetData",label: "pointerCurrentRaycast")]
		public GlyphDataPlug pointerCurrentRaycastPlug;
		
		public object pointerCurrentRaycast_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// The struct is boxed into an object here. Later changes to the event's raycast do not
			// affect a value already returned.
			return _refTarget.pointerCurrentRaycast;
		}
		
		public override string GetTooltip () {
			return "pointerCurrentRaycast\r\n\r\nRaycastResult associated with the current event.\r\n\r\n";
		}
	}
}
