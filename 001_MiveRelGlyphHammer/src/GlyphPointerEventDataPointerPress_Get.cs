/*
 * Provides pointerPress of a PointerEventData as a GameObject data plug. pointerPress_GetData
 * fetches the target from the priority socket on each call, throws GlyphInvalidDataException when
 * that socket is inactive, and returns the property.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/PointerPress", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PointerPress_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
	public class GlyphPointerEventDataPointerPress_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Connects the plug to pointerPress_GetData by name, so the two must stay in step.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.GameObject),"pointerPress_GetData",label: "pointerPress")]
		public GlyphDataPlug pointerPressPlug;
		
		public object pointerPress_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Returns the reference the event holds at this moment; each read of the plug calls
			// this again.
			return _refTarget.pointerPress;
		}
		
		public override string GetTooltip () {
			return "pointerPress\r\n\r\nThe GameObject that received the OnPointerDown.\r\n\r\n";
		}
	}
}
