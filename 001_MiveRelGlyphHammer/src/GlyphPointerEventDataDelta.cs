/*
 * Sets the delta Vector2 of a PointerEventData during execution. The target comes from the
 * priority socket, and a GlyphInvalidDataException is thrown when that socket is inactive, before
 * anything is changed. The new delta is read from deltaSocket only when that socket is active. The
 * value is then assigned, and control passes on through base.Execute.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/Delta", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Delta_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(UnityEngine.Vector2))]
	public class GlyphPointerEventDataDelta : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// Carries the delta between runs. deltaSocket names this field through dataFieldName.
		/// </summary>
		public UnityEngine.Vector2 local_delta;
		[GlyphDataSocket(typeof(UnityEngine.Vector2),dataFieldName: "local_delta", label: "delta")]
		public GlyphDataSocket deltaSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(deltaSocket.isItemActive) {
                local_delta = deltaSocket.GetData<UnityEngine.Vector2>();
            }
			
			// With deltaSocket inactive, whatever local_delta already holds is written, such as
			// (3, -2) from a previous run.
			_refTarget.delta = local_delta;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "delta\r\n\r\nPointer delta since last update.\r\n\r\n";
		}
	}
}
