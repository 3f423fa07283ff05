/*
 * Makes lastPress of a PointerEventData available as a GameObject data plug. lastPress_GetData
 * fetches the target from the priority socket on every call, throws GlyphInvalidDataException when
 * that socket is inactive, and returns the property.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/LastPress", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LastPress_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.GameObject))]
	public class GlyphPointerEventDataLastPress_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The getter is bound by the string "lastPress_GetData".
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.GameObject),"lastPress_GetData",label: "lastPress")]
		public GlyphDataPlug lastPressPlug;
		
		public object lastPress_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Returns the property's GameObject reference as it is at the moment of the read.
			return _refTarget.lastPress;
		}
		
		public override string GetTooltip () {
			return "lastPress\r\n\r\nThe GameObject for the last press event.\r\n\r\n";
		}
	}
}
