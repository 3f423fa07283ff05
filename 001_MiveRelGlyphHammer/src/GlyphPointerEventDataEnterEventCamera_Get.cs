/*
 * Provides enterEventCamera of a PointerEventData as a Camera data plug. The value is pulled on
 * demand: enterEventCamera_GetData reads the target from the priority socket, throwing
 * GlyphInvalidDataException if that socket is inactive, and caches it in _refTarget before
 * returning the property.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
	[GlyphNodeAttribute("UI/PointerEventData/EnterEventCamera", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EnterEventCamera_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.EventSystems.PointerEventData))]
	[GlyphSupportsSocket(typeof(UnityEngine.Camera))]
	public class GlyphPointerEventDataEnterEventCamera_Get : GlyphNoOp 
	{
		public UnityEngine.EventSystems.PointerEventData _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData),label: "PointerEventData", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// The string names the getter method below and must change with it.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Camera),"enterEventCamera_GetData",label: "enterEventCamera")]
		public GlyphDataPlug enterEventCameraPlug;
		
		public object enterEventCamera_GetData () {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			
			// Returns whatever Camera reference the property yields at call time; nothing is
			// stored on the node.
			return _refTarget.enterEventCamera;
		}
		
		public override string GetTooltip () {
			return "enterEventCamera\r\n\r\nThe camera associated with the last OnPointerEnter event.\r\n\r\n";
		}
	}
}
