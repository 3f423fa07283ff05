/*
 * Assigns a Color to a TrailRenderer's startColor when the node executes and then returns the base
 * GlyphOp.Execute result. The target socket must be active, or GlyphInvalidDataException is thrown
 * before any colour is read.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(Color) })]
	[GlyphNodeAttribute("TrailRenderer/StartColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartColor_Set")]
	public class GlyphTrailRendererStartColor : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Color local_startColor;
		[GlyphDataSocket(typeof(Color), true, "startColor", "local_startColor", false, true, false)]
		public GlyphDataSocket startColorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// An inactive colour socket means local_startColor is written as it stands; a
			// never-set Color field is all zeros, which is transparent black.
			if(startColorSocket.isItemActive) {
				local_startColor = startColorSocket.GetData<Color>();
			}

			_refTarget.startColor = local_startColor;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"startColor

Set the color at the start of the trail.

";
		}
	}
}
