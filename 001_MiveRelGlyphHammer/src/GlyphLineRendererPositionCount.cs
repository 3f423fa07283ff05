/*
 * Graph node that writes an integer onto a LineRenderer's positionCount property. Execute reads
 * the renderer from its socket, refreshes the count from the int socket only when that socket is
 * active, assigns the count, and then returns whatever the GlyphOp base Execute yields.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (int))]
	[GlyphNodeAttribute("LineRenderer/PositionCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PositionCount_Set")]
	public class GlyphLineRendererPositionCount : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public int local_positionCount;
		[GlyphDataSocketAttribute(typeof (int), true, "positionCount", "local_positionCount", false, true, false)]
		public GlyphDataSocket positionCountSocket;



		/// <summary>
		/// The renderer socket is mandatory and throws when inactive. An inactive count socket
		/// instead leaves local_positionCount as it was, so a count of 5 stored earlier is simply
		/// written again.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (positionCountSocket.isItemActive) {
				local_positionCount = positionCountSocket.GetData<int>();
			}
			
			
			_refTarget.positionCount = local_positionCount;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "positionCount\r\n" +
			"\r\n" +
			"Set the number of line segments.\r\n" +
			"\r\n";
		}
		
	}
}
