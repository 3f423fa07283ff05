/*
 * Writes a float into a TrailRenderer's startWidth, the width where the trail spawns, when the
 * node executes, then returns the base GlyphOp.Execute result.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/StartWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartWidth_Set")]
	public class GlyphTrailRendererStartWidth : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_startWidth;
		[GlyphDataSocket(typeof(float), true, "startWidth", "local_startWidth", false, true, false)]
		public GlyphDataSocket startWidthSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target check comes first, so an inactive target socket throws before any width
			// is read or written.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// If startWidthSocket is inactive, local_startWidth is written as stored; with it at
			// 0.2, startWidth becomes 0.2.
			if(startWidthSocket.isItemActive) {
				local_startWidth = startWidthSocket.GetData<float>();
			}

			_refTarget.startWidth = local_startWidth;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"startWidth

The width of the trail at the spawning point.

";
		}
	}
}
