/*
 * Exposes the delta of a PointerEventData as a data plug. delta_GetData is named in the plug
 * attribute. On each call it fetches the target from the priority socket, throws
 * GlyphInvalidDataException when that socket is inactive, and returns the current Vector2.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/Delta", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Delta_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
	public class GlyphPointerEventDataDelta_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The getter is referenced by the string "delta_GetData", so renaming that method means
		/// changing this string.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Vector2),"delta_GetData",label: "delta")]
		public GlyphDataPlug deltaPlug;
		
		public object delta_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// The Vector2 struct is boxed here, so callers get the value as it was at read time.
			return _refTarget.delta;
		}
		
		public override string GetTooltip () {
			return "delta\r\n\r\nPointer delta since last update.\r\n\r\n";
		}
	}
}
