/*
 * Writes a float into the clickTime of a PointerEventData when the node executes. Execute first
 * reads the target from its priority socket and throws GlyphInvalidDataException if that socket is
 * inactive. It then takes the new value from the clickTime socket when that socket is active,
 * assigns it, and returns what base.Execute yields.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/ClickTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ClickTime_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(float))]
	public class GlyphPointerEventDataClickTime : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// Holds the value last read from clickTimeSocket. The socket's dataFieldName refers to
		/// this field by name.
		/// </summary>
		public float local_clickTime;
		[GlyphDataSocket(typeof(float),dataFieldName: "local_clickTime", label: "clickTime")]
		public GlyphDataSocket clickTimeSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(clickTimeSocket.isItemActive) {
                local_clickTime = clickTimeSocket.GetData<float>();
            }
			
			// If the clickTime socket was inactive, the field is written back unchanged. For
			// example, 0.5 kept from an earlier run is assigned again.
			_refTarget.clickTime = local_clickTime;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "clickTime\r\n\r\nThe last time a click event was sent.\r\n\r\n";
		}
	}
}
