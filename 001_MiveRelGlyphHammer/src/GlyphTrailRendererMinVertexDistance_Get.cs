/*
 * Returns a TrailRenderer's current minVertexDistance as a float output, read fresh from the
 * target each time minVertexDistance_GetData runs. That method is tied to minVertexDistancePlug
 * only by the string in the plug attribute, so the two names must match.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/MinVertexDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinVertexDistance_Get")]
	public class GlyphTrailRendererMinVertexDistance_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "minVertexDistance_GetData", true, "minVertexDistance", false, false)]
		public GlyphDataPlug minVertexDistancePlug;
		public object minVertexDistance_GetData()
		{
			// Throws instead of returning a value when no active target is connected.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			return _refTarget.minVertexDistance;
		}

		public override string GetTooltip()
		{
			return @"minVertexDistance

Set the minimum distance the trail can travel before a new vertex is added to it.

";
		}
	}
}
