/*
 * Returns a TrailRenderer's current startWidth as a float output, computed by startWidth_GetData
 * whenever that method is invoked through the plug naming it. Nothing is stored except the last
 * target reference.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/StartWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartWidth_Get")]
	public class GlyphTrailRendererStartWidth_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "startWidth_GetData", true, "startWidth", false, false)]
		public GlyphDataPlug startWidthPlug;
		public object startWidth_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than returning 0.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// The float comes back boxed as object, matching the plug's declared float type.
			return _refTarget.startWidth;
		}

		public override string GetTooltip()
		{
			return @"startWidth

The width of the trail at the spawning point.

";
		}
	}
}
