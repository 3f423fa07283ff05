/*
 * Graph node exposing a LineRenderer's startWidth as a float data plug. The value is computed on
 * demand by startWidth_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (float))]
	[GlyphNodeAttribute("LineRenderer/StartWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartWidth_Get")]
	public class GlyphLineRendererStartWidth_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (float), "startWidth_GetData", true, "startWidth", false, false)]
		public GlyphDataPlug startWidthPlug;

		/// <summary>
		/// Each call re-reads the renderer from its socket into _refTarget, so a changed input
		/// between calls is picked up. The float is returned boxed as object, and an inactive
		/// renderer socket throws.
		/// </summary>
		public object startWidth_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.startWidth;
		}
		
		public override string GetTooltip() {
			return "startWidth\r\n" +
			"\r\n" +
			"Set the width at the start of the line.\r\n" +
			"\r\n";
		}
		
	}
}
