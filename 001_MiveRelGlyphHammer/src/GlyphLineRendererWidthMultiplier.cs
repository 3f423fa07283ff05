/*
 * Graph node that writes a float onto a LineRenderer's widthMultiplier. Execute checks the
 * renderer socket first and throws GlyphInvalidDataException if it is inactive. It reads the
 * multiplier only when its own socket is active, assigns it, and returns the GlyphOp base Execute
 * result.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (float))]
	[GlyphNodeAttribute("LineRenderer/WidthMultiplier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WidthMultiplier_Set")]
	public class GlyphLineRendererWidthMultiplier : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Multiplier written on each run. With the socket inactive, the held value is reused, so
		/// one set earlier to 2 keeps being written as 2.
		/// </summary>
		public float local_widthMultiplier;
		[GlyphDataSocketAttribute(typeof (float), true, "widthMultiplier", "local_widthMultiplier", false, true, false)]
		public GlyphDataSocket widthMultiplierSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (widthMultiplierSocket.isItemActive) {
				local_widthMultiplier = widthMultiplierSocket.GetData<float>();
			}
			
			
			_refTarget.widthMultiplier = local_widthMultiplier;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "widthMultiplier\r\n" +
			"\r\n" +
			"Set an overall multiplier that is applied to the LineRenderer.widthCurve to get the final width of the line.\r\n" +
			"\r\n";
		}
		
	}
}
