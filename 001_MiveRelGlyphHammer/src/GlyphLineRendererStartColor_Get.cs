/*
 * Graph node exposing a LineRenderer's startColor as a Color data plug. The value is computed only
 * on demand, by startColor_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (Color))]
	[GlyphNodeAttribute("LineRenderer/StartColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartColor_Get")]
	public class GlyphLineRendererStartColor_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (Color), "startColor_GetData", true, "startColor", false, false)]
		public GlyphDataPlug startColorPlug;

		/// <summary>
		/// Resolves the renderer again on each call, caching it in _refTarget, and returns the
		/// color boxed as object. It throws if the renderer socket is inactive.
		/// </summary>
		public object startColor_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.startColor;
		}
		
		public override string GetTooltip() {
			return "startColor\r\n" +
			"\r\n" +
			"Set the color at the start of the line.\r\n" +
			"\r\n";
		}
		
	}
}
