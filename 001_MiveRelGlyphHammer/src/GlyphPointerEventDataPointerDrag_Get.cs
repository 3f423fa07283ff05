/*
 * Provides pointerDrag of a PointerEventData as a GameObject data plug. pointerDrag_GetData
 * refreshes _refTarget from the priority socket on each call, throwing GlyphInvalidDataException
 * when that socket is inactive, and returns the property.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerDrag_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
	public class GlyphPointerEventDataPointerDrag_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Binds the plug to pointerDrag_GetData through this string.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.GameObject),"pointerDrag_GetData",label: "pointerDrag")]
		public GlyphDataPlug pointerDragPlug;
		
		public object pointerDrag_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Returned as the event holds it at this call; nothing is cached apart from
			// _refTarget.
			return _refTarget.pointerDrag;
		}
		
		public override string GetTooltip () {
			return "pointerDrag\r\n\r\nThe object that is receiving 'OnDrag'.\r\n\r\n";
		}
	}
}
