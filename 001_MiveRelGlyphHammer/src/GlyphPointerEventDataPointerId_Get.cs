/*
 * Exposes pointerId of a PointerEventData as an int data plug. pointerId_GetData reads the target
 * from the priority socket on every call, throws GlyphInvalidDataException when that socket is
 * inactive, and returns the id.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerId_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphPointerEventDataPointerId_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Refers to pointerId_GetData by name as a string.
		/// </summary>
		[GlyphDataPlug(typeof(int),"pointerId_GetData",label: "pointerId")]
		public GlyphDataPlug pointerIdPlug;
		
		public object pointerId_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// The int is boxed to object at call time.
			return _refTarget.pointerId;
		}
		
		public override string GetTooltip () {
			return "pointerId\r\n\r\nId of the pointer (touch id).\r\n\r\n";
		}
	}
}
