/*
 * Sets how far a TrailRenderer must move before a new vertex is added, by writing
 * minVertexDistance during execution, and then returns the base GlyphOp.Execute result.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/MinVertexDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinVertexDistance_Set")]
	public class GlyphTrailRendererMinVertexDistance : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_minVertexDistance;
		[GlyphDataSocket(typeof(float), true, "minVertexDistance", "local_minVertexDistance", false, true, false)]
		public GlyphDataSocket minVertexDistanceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target socket is checked first; when it is inactive the call throws
			// GlyphInvalidDataException and neither the field nor the trail changes.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// An inactive value socket leaves local_minVertexDistance as it was, so that stored
			// distance is applied.
			if(minVertexDistanceSocket.isItemActive) {
				local_minVertexDistance = minVertexDistanceSocket.GetData<float>();
			}

			_refTarget.minVertexDistance = local_minVertexDistance;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"minVertexDistance

Set the minimum distance the trail can travel before a new vertex is added to it.

";
		}
	}
}
