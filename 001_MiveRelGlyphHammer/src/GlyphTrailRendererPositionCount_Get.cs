/*
 * Reports how many positions a TrailRenderer currently holds, as an int output read on demand by
 * positionCount_GetData through the plug that names it.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(int) })]
	[GlyphNodeAttribute("TrailRenderer/PositionCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PositionCount_Get")]
	public class GlyphTrailRendererPositionCount_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "positionCount_GetData", true, "positionCount", false, false)]
		public GlyphDataPlug positionCountPlug;
		public object positionCount_GetData()
		{
			// Throws when the target socket is inactive rather than reporting 0.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// This count can size the array passed to the GetPositions node.
			return _refTarget.positionCount;
		}

		public override string GetTooltip()
		{
			return @"positionCount

Get the number of line segments in the trail.

";
		}
	}
}
