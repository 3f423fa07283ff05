/*
 * Graph node that calls LineRenderer.Simplify with a float tolerance. The renderer comes from the
 * socket marked hasPriority and the tolerance from an optional float socket. Control then passes
 * to the GlyphOp base Execute.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (float))]
	[GlyphNodeAttribute("LineRenderer/Simplify", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Simplify (tolerance)")]
	public class GlyphLineRendererSimplify : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Tolerance sent to Simplify. If neither the socket nor anything else ever assigns this
		/// field, it holds the float default 0, and that is the value passed on.
		/// </summary>
		public float local_tolerance;
		[GlyphDataSocketAttribute(typeof (float), true, "tolerance", "local_tolerance", false, true, false)]
		public GlyphDataSocket toleranceSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (toleranceSocket.isItemActive) {
				local_tolerance = toleranceSocket.GetData<float>();
			}
			
			
			// Simplify acts on the renderer's own points, so running this node again reduces an
			// already simplified line further.
			_refTarget.Simplify(local_tolerance);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void LineRenderer.Simplify(Float tolerance)\r\n" +
			"\r\n" +
			"Generates a simplified version of the original line by removing points that fall within the specified tolerance.\r\n" +
			"\r\n" +
			"toleranceThis value is used to evaluate which points should be removed from the line. A higher value results in a simpler line (less points). A positive value close to zero results in a line with little to no reduction. A value of zero or less has no effect.\r\n" +
			"";
		}
		
	}
}
