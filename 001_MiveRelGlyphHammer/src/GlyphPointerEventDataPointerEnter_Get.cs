/*
 * Reads pointerEnter of a PointerEventData through a GameObject data plug. Each call to
 * pointerEnter_GetData fetches the target from the priority socket, throws
 * GlyphInvalidDataException when that socket is inactive, and returns the property.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerEnter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerEnter_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
	public class GlyphPointerEventDataPointerEnter_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The string here must match the getter's method name.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.GameObject),"pointerEnter_GetData",label: "pointerEnter")]
		public GlyphDataPlug pointerEnterPlug;
		
		public object pointerEnter_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Hands back the reference current at call time, which may differ between two reads of
			// the plug.
			return _refTarget.pointerEnter;
		}
		
		public override string GetTooltip () {
			return "pointerEnter\r\n\r\nThe object that received 'OnPointerEnter'.\r\n\r\n";
		}
	}
}
