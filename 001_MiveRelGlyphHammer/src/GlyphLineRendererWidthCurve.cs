/*
 * Graph node that assigns an AnimationCurve to a LineRenderer's widthCurve. It takes the renderer
 * from the socket marked hasPriority and the curve from an optional socket, then returns the
 * GlyphOp base Execute result.
 */
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (AnimationCurve))]
	[GlyphNodeAttribute("LineRenderer/WidthCurve", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WidthCurve_Set")]
	public class GlyphLineRendererWidthCurve : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Curve handed to the renderer. Unlike the scalar setters, its socket attribute names no
		/// backing field. An inactive socket leaves the previous curve in place, which is null if
		/// nothing has assigned one.
		/// </summary>
		public AnimationCurve local_widthCurve;
		[GlyphDataSocketAttribute(typeof (AnimationCurve), true, "widthCurve", null, false, true, false)]
		public GlyphDataSocket widthCurveSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (widthCurveSocket.isItemActive) {
				local_widthCurve = widthCurveSocket.GetData<AnimationCurve>();
			}
			
			
			_refTarget.widthCurve = local_widthCurve;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "widthCurve\r\n" +
			"\r\n" +
			"Set the curve describing the width of the line at various points along its length.\r\n" +
			"\r\n";
		}
		
	}
}
