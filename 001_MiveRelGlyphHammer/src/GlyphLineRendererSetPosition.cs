/*
 * Graph node that moves one vertex of a LineRenderer through SetPosition. Execute resolves the
 * renderer and refreshes the index and position from their sockets when those are active. It
 * passes both to SetPosition and then defers to the GlyphOp base Execute.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (int), typeof (Vector3))]
	[GlyphNodeAttribute("LineRenderer/SetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetPosition (index, position)")]
	public class GlyphLineRendererSetPosition : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public int local_index;
		[GlyphDataSocketAttribute(typeof (int), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;
		public Vector3 local_position;
		[GlyphDataSocketAttribute(typeof (Vector3), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;



		/// <summary>
		/// Only the renderer socket is mandatory. If the index socket is inactive and local_index
		/// still holds 2 from an earlier run, vertex 2 is set again; an inactive position socket
		/// likewise reuses the last Vector3.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (indexSocket.isItemActive) {
				local_index = indexSocket.GetData<int>();
			}


			if (positionSocket.isItemActive) {
				local_position = positionSocket.GetData<Vector3>();
			}
			
			
			_refTarget.SetPosition(local_index, local_position);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void LineRenderer.SetPosition(Int index, Vector3 position)\r\n" +
			"\r\n" +
			"Set the position of a vertex in the line.\r\n" +
			"\r\n" +
			"indexWhich position to set.\r\n" +
			"positionThe new position.\r\n";
		}
		
	}
}
