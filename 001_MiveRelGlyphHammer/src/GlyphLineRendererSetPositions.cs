/*
 * Graph node that replaces the vertices of a LineRenderer with a Vector3 array through
 * SetPositions. It takes the renderer and the array from sockets and then hands off to the GlyphOp
 * base Execute.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (Vector3))]
	[GlyphNodeAttribute("LineRenderer/SetPositions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetPositions (positions)")]
	public class GlyphLineRendererSetPositions : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Holds the array passed to SetPositions. Unlike the scalar setters, its socket attribute
		/// names no backing field and is flagged with isArrayConnector.
		/// </summary>
		public Vector3[] local_positions;
		[GlyphDataSocketAttribute(typeof (Vector3[]), true, "positions", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket positionsSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			// When this socket is inactive, the array kept from a previous run is sent again.
			if (positionsSocket.isItemActive) {
				local_positions = positionsSocket.GetData<Vector3[]>();
			}
			
			
			_refTarget.SetPositions(local_positions);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void LineRenderer.SetPositions(Vector3[] positions)\r\n" +
			"\r\n" +
			"Set the positions of all vertices in the line.\r\n" +
			"\r\n" +
			"positionsThe array of positions to set.\r\n" +
			"";
		}
		
	}
}
