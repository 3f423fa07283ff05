/*
 * Graph node that reads a LineRenderer's positionCount and exposes it through an int data plug. No
 * Execute override appears here; the value is produced only when positionCount_GetData is called.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (int))]
	[GlyphNodeAttribute("LineRenderer/PositionCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PositionCount_Get")]
	public class GlyphLineRendererPositionCount_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (int), "positionCount_GetData", true, "positionCount", false, false)]
		public GlyphDataPlug positionCountPlug;

		/// <summary>
		/// Fetches the renderer afresh on every call and stores it in _refTarget, then returns the
		/// count boxed as object. An inactive renderer socket throws GlyphInvalidDataException
		/// instead.
		/// </summary>
		public object positionCount_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.positionCount;
		}
		
		public override string GetTooltip() {
			return "positionCount\r\n" +
			"\r\n" +
			"Set the number of line segments.\r\n" +
			"\r\n";
		}
		
	}
}
