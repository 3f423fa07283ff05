/*
 * Returns a TrailRenderer's current time property as a float output, read through time_GetData
 * each time that method, named by timePlug's attribute, is invoked.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get")]
	public class GlyphTrailRendererTime_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "time_GetData", true, "time", false, false)]
		public GlyphDataPlug timePlug;
		public object time_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException instead of returning a
			// duration.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// The value is read from the trail at call time and not cached.
			return _refTarget.time;
		}

		public override string GetTooltip()
		{
			return @"time

How long does the trail take to fade out.

";
		}
	}
}
