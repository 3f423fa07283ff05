/*
 * Replaces pointerPressRaycast of a PointerEventData with a RaycastResult during execution. The
 * target socket is checked first, and an inactive socket throws GlyphInvalidDataException before
 * anything is written. The raycast is then refreshed from its socket when active and assigned, and
 * base.Execute yields the returned plugs.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerPressRaycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerPressRaycast_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(UnityEngine.EventSystems.RaycastResult))]
	public class GlyphPointerEventDataPointerPressRaycast : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public UnityEngine.EventSystems.RaycastResult local_pointerPressRaycast;
		/// <summary>
		/// Declared without a dataFieldName, like the pointerCurrentRaycast socket.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.RaycastResult), label: "pointerPressRaycast")]
		public GlyphDataSocket pointerPressRaycastSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(pointerPressRaycastSocket.isItemActive) {
                local_pointerPressRaycast = pointerPressRaycastSocket.GetData<UnityEngine.EventSystems.RaycastResult>();
            }
			
			// The struct is copied into the event. If the value socket was inactive, the copy is
			// whatever local_pointerPressRaycast held from before, which may be its initial value.
			_refTarget.pointerPressRaycast = local_pointerPressRaycast;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "pointerPressRaycast\r\n\r\nRaycastResult associated with the pointer press.\r\n\r\n";
		}
	}
}
