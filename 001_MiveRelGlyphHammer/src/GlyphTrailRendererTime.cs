/*
 * Sets how long a TrailRenderer's points take to fade by writing its time property when the node
 * executes, then returns the base GlyphOp.Execute result.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set")]
	public class GlyphTrailRendererTime : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_time;
		[GlyphDataSocket(typeof(float), true, "time", "local_time", false, true, false)]
		public GlyphDataSocket timeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active target the call throws before reading time.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// An inactive time socket leaves local_time unchanged, so that stored duration is
			// applied; with it at 1.5, the trail's time becomes 1.5.
			if(timeSocket.isItemActive) {
				local_time = timeSocket.GetData<float>();
			}

			_refTarget.time = local_time;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"time

How long does the trail take to fade out.

";
		}
	}
}
