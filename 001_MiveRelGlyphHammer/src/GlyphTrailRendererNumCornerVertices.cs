/*
 * Sets the number of vertices used to round corners between trail segments by writing
 * numCornerVertices on the target when the node executes, then returns the base GlyphOp.Execute
 * result.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(int) })]
	[GlyphNodeAttribute("TrailRenderer/NumCornerVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NumCornerVertices_Set")]
	public class GlyphTrailRendererNumCornerVertices : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_numCornerVertices;
		[GlyphDataSocket(typeof(int), true, "numCornerVertices", "local_numCornerVertices", false, true, false)]
		public GlyphDataSocket numCornerVerticesSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is validated before the count is read, so an inactive target socket
			// throws without reading the value socket.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// If the value socket is inactive, the count already in local_numCornerVertices is
			// written.
			if(numCornerVerticesSocket.isItemActive) {
				local_numCornerVertices = numCornerVerticesSocket.GetData<int>();
			}

			_refTarget.numCornerVertices = local_numCornerVertices;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"numCornerVertices

Set this to a value greater than 0, to get rounded corners between each segment of the trail.

";
		}
	}
}
