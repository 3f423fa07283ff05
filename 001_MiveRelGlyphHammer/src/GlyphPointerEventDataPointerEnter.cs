/*
 * Writes a GameObject into pointerEnter of a PointerEventData when executed. The priority socket
 * supplies the target or triggers GlyphInvalidDataException when inactive. pointerEnterSocket
 * updates the stored object only when active. The stored object is then assigned, and base.Execute
 * determines the returned plugs.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerEnter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerEnter_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData),typeof(UnityEngine.GameObject))]
	public class GlyphPointerEventDataPointerEnter : GlyphOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// Holds the object last read from pointerEnterSocket. It is null until one is read, unless
		/// assigned elsewhere.
		/// </summary>
		public UnityEngine.GameObject local_pointerEnter;
		[GlyphDataSocket(typeof(UnityEngine.GameObject), label: "pointerEnter")]
		public GlyphDataSocket pointerEnterSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl= null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            } else {
                _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            if(pointerEnterSocket.isItemActive) {
                local_pointerEnter = pointerEnterSocket.GetData<UnityEngine.GameObject>();
            }
			
			// An inactive pointerEnterSocket leaves the field as it was. That means a null or a
			// stale object from an earlier run is what gets assigned.
			_refTarget.pointerEnter = local_pointerEnter;
			
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "pointerEnter\r\n\r\nThe object that received 'OnPointerEnter'.\r\n\r\n";
		}
	}
}
