/*
 * Graph node that assigns a Color to a LineRenderer's startColor. Execute throws
 * GlyphInvalidDataException unless the renderer socket is active. It takes the color from its
 * socket when that socket is active, writes it, and returns the GlyphOp base Execute result.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (Color))]
	[GlyphNodeAttribute("LineRenderer/StartColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartColor_Set")]
	public class GlyphLineRendererStartColor : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Color written on each run. It keeps its last value while the color socket is inactive,
		/// so such a run repeats the stored color.
		/// </summary>
		public Color local_startColor;
		[GlyphDataSocketAttribute(typeof (Color), true, "startColor", "local_startColor", false, true, false)]
		public GlyphDataSocket startColorSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (startColorSocket.isItemActive) {
				local_startColor = startColorSocket.GetData<Color>();
			}
			
			
			_refTarget.startColor = local_startColor;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "startColor\r\n" +
			"\r\n" +
			"Set the color at the start of the line.\r\n" +
			"\r\n";
		}
		
	}
}
