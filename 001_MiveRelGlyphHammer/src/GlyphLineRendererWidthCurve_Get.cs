/*
 * Graph node that reads a LineRenderer's widthCurve and offers it through an AnimationCurve data
 * plug. The value is computed only when widthCurve_GetData is called.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (AnimationCurve))]
	[GlyphNodeAttribute("LineRenderer/WidthCurve", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WidthCurve_Get")]
	public class GlyphLineRendererWidthCurve_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (AnimationCurve), "widthCurve_GetData", true, "widthCurve", false, false)]
		public GlyphDataPlug widthCurvePlug;

		/// <summary>
		/// Throws if the renderer socket is inactive; otherwise it stores the renderer in
		/// _refTarget and returns the widthCurve property's value. The plug attribute's second
		/// argument repeats this method's name as a string.
		/// </summary>
		public object widthCurve_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.widthCurve;
		}
		
		public override string GetTooltip() {
			return "widthCurve\r\n" +
			"\r\n" +
			"Set the curve describing the width of the line at various points along its length.\r\n" +
			"\r\n";
		}
		
	}
}
