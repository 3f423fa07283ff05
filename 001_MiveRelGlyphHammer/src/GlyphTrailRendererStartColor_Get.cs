/*
 * Reads a TrailRenderer's startColor on demand and returns it, boxed, through the Color plug whose
 * attribute names startColor_GetData. No value is cached between reads; only the target reference
 * in _refTarget is kept.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(Color) })]
	[GlyphNodeAttribute("TrailRenderer/StartColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartColor_Get")]
	public class GlyphTrailRendererStartColor_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Color), "startColor_GetData", true, "startColor", false, false)]
		public GlyphDataPlug startColorPlug;
		public object startColor_GetData()
		{
			// An inactive target socket throws instead of yielding a default colour.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			return _refTarget.startColor;
		}

		public override string GetTooltip()
		{
			return @"startColor

Set the color at the start of the trail.

";
		}
	}
}
