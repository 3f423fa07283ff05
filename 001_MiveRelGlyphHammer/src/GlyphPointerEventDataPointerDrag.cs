/*
 * Sets pointerDrag of a PointerEventData to a GameObject on execution. The target comes from the
 * priority socket, and an inactive socket throws GlyphInvalidDataException before any change. The
 * GameObject is read from pointerDragSocket only when active, then assigned, and execution
 * continues through base.Execute.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerDrag_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(UnityEngine.GameObject))]
	public class GlyphPointerEventDataPointerDrag : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// Keeps the GameObject between runs. As a reference field it starts out null unless set
		/// elsewhere.
		/// </summary>
		public UnityEngine.GameObject local_pointerDrag;
		[GlyphDataSocket(typeof(UnityEngine.GameObject), label: "pointerDrag")]
		public GlyphDataSocket pointerDragSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(pointerDragSocket.isItemActive) {
                local_pointerDrag = pointerDragSocket.GetData<UnityEngine.GameObject>();
            }
			
			// If pointerDragSocket is inactive, the stored reference is assigned. That can set
			// pointerDrag back to null, or to an object read in an earlier run.
			_refTarget.pointerDrag = local_pointerDrag;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "pointerDrag\r\n\r\nThe object that is receiving 'OnDrag'.\r\n\r\n";
		}
	}
}
