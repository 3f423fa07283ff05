/*
 * Assigns an int to pointerId of a PointerEventData during execution. Execute reads the target,
 * throwing GlyphInvalidDataException when the priority socket is inactive. It refreshes the id
 * from pointerIdSocket only when that socket is active, writes it, and returns base.Execute's
 * result.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerId_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(int))]
	public class GlyphPointerEventDataPointerId : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// The id read from pointerIdSocket, tied to it by dataFieldName.
		/// </summary>
		public int local_pointerId;
		[GlyphDataSocket(typeof(int),dataFieldName: "local_pointerId", label: "pointerId")]
		public GlyphDataSocket pointerIdSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(pointerIdSocket.isItemActive) {
                local_pointerId = pointerIdSocket.GetData<int>();
            }
			
			// With pointerIdSocket inactive, the previous id is written again; for example, an id
			// of 2 read earlier stays 2.
			_refTarget.pointerId = local_pointerId;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "pointerId\r\n\r\nId of the pointer (touch id).\r\n\r\n";
		}
	}
}
