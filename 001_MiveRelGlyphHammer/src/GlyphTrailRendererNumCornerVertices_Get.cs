/*
 * Produces a TrailRenderer's numCornerVertices as an int through numCornerVerticesPlug, whose
 * attribute names numCornerVertices_GetData as the method that supplies it. Each call reads the
 * live property, so two reads can differ if the NumCornerVertices setter node writes to the same
 * trail in between.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(int) })]
	[GlyphNodeAttribute("TrailRenderer/NumCornerVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NumCornerVertices_Get")]
	public class GlyphTrailRendererNumCornerVertices_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "numCornerVertices_GetData", true, "numCornerVertices", false, false)]
		public GlyphDataPlug numCornerVerticesPlug;
		public object numCornerVertices_GetData()
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// _refTarget is overwritten on every call, so it only mirrors the last target read.
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			return _refTarget.numCornerVertices;
		}

		public override string GetTooltip()
		{
			return @"numCornerVertices

Set this to a value greater than 0, to get rounded corners between each segment of the trail.

";
		}
	}
}
