/*
 * Replaces pointerCurrentRaycast of a PointerEventData with a RaycastResult during execution. The
 * target socket is checked first, with GlyphInvalidDataException thrown when inactive, so no write
 * happens on a missing target. The result is then read from its socket when active and assigned,
 * and base.Execute supplies the returned plugs.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerCurrentRaycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerCurrentRaycast_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(UnityEngine.EventSystems.RaycastResult))]
	public class GlyphPointerEventDataPointerCurrentRaycast : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public UnityEngine.EventSystems.RaycastResult local_pointerCurrentRaycast;
		/// <summary>
		/// Unlike the float, bool and int value sockets, this socket is declared without a
		/// dataFieldName.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.RaycastResult), label: "pointerCurrentRaycast")]
		public GlyphDataSocket pointerCurrentRaycastSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(pointerCurrentRaycastSocket.isItemActive) {
                local_pointerCurrentRaycast = pointerCurrentRaycastSocket.GetData<UnityEngine.EventSystems.RaycastResult>();
            }
			
			// RaycastResult is a struct, so a copy is assigned. With the value socket inactive,
			// the copy comes from local_pointerCurrentRaycast as left by an earlier run, or the
			// field's initial value if none.
			_refTarget.pointerCurrentRaycast = local_pointerCurrentRaycast;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "pointerCurrentRaycast\r\n\r\nRaycastResult associated with the current event.\r\n\r\n";
		}
	}
}
