/*
 * Assigns the dragging flag of a PointerEventData when executed. The target is taken from the
 * priority socket, and an inactive socket raises GlyphInvalidDataException before any write. The
 * flag is refreshed from draggingSocket only when that socket is active. The result of
 * base.Execute is returned.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/Dragging", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Dragging_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(bool))]
	public class GlyphPointerEventDataDragging : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// Last flag read from draggingSocket, bound to it by the dataFieldName string.
		/// </summary>
		public bool local_dragging;
		[GlyphDataSocket(typeof(bool),dataFieldName: "local_dragging", label: "dragging")]
		public GlyphDataSocket draggingSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(draggingSocket.isItemActive) {
                local_dragging = draggingSocket.GetData<bool>();
            }
			
			// An inactive draggingSocket leaves local_dragging as it was. So a true from an
			// earlier run is set again, not reset to false.
			_refTarget.dragging = local_dragging;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "dragging\r\n\r\nIs a drag operation currently occuring.\r\n\r\n";
		}
	}
}
