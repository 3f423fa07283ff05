/*
 * Graph node exposing a LineRenderer's widthMultiplier through a float data plug. The value is
 * computed on demand by widthMultiplier_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (float))]
	[GlyphNodeAttribute("LineRenderer/WidthMultiplier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WidthMultiplier_Get")]
	public class GlyphLineRendererWidthMultiplier_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (float), "widthMultiplier_GetData", true, "widthMultiplier", false, false)]
		public GlyphDataPlug widthMultiplierPlug;

		/// <summary>
		/// Re-fetches the renderer into _refTarget on each call and returns the multiplier boxed as
		/// object. If the renderer socket is inactive, it throws GlyphInvalidDataException with
		/// that socket. This method's name also appears as a string in the plug attribute above.
		/// </summary>
		public object widthMultiplier_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.widthMultiplier;
		}
		
		public override string GetTooltip() {
			return "widthMultiplier\r\n" +
			"\r\n" +
			"Set an overall multiplier that is applied to the LineRenderer.widthCurve to get the final width of the line.\r\n" +
			"\r\n";
		}
		
	}
}
