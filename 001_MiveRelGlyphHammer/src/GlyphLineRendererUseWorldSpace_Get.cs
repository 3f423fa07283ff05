/*
 * Graph node exposing a LineRenderer's useWorldSpace flag as a bool data plug, evaluated on demand
 * by useWorldSpace_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (bool))]
	[GlyphNodeAttribute("LineRenderer/UseWorldSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseWorldSpace_Get")]
	public class GlyphLineRendererUseWorldSpace_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (bool), "useWorldSpace_GetData", true, "useWorldSpace", false, false)]
		public GlyphDataPlug useWorldSpacePlug;

		/// <summary>
		/// Looks up the renderer on every call, keeping it in _refTarget, and returns the flag
		/// boxed as object. An inactive renderer socket raises GlyphInvalidDataException carrying
		/// that socket.
		/// </summary>
		public object useWorldSpace_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.useWorldSpace;
		}
		
		public override string GetTooltip() {
			return "useWorldSpace\r\n" +
			"\r\n" +
			"If enabled, the lines are defined in world space.\r\n" +
			"\r\n";
		}
		
	}
}
