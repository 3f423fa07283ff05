/*
 * Graph node that writes a float onto a LineRenderer's startWidth. The renderer socket is
 * mandatory and throws GlyphInvalidDataException when inactive, while the width socket is
 * optional. The value is assigned before the GlyphOp base Execute result is returned.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (float))]
	[GlyphNodeAttribute("LineRenderer/StartWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartWidth_Set")]
	public class GlyphLineRendererStartWidth : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Width written on each run. When the width socket is inactive, the value the field
		/// already holds, say 0.5, is written again.
		/// </summary>
		public float local_startWidth;
		[GlyphDataSocketAttribute(typeof (float), true, "startWidth", "local_startWidth", false, true, false)]
		public GlyphDataSocket startWidthSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (startWidthSocket.isItemActive) {
				local_startWidth = startWidthSocket.GetData<float>();
			}
			
			
			_refTarget.startWidth = local_startWidth;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "startWidth\r\n" +
			"\r\n" +
			"Set the width at the start of the line.\r\n" +
			"\r\n";
		}
		
	}
}
