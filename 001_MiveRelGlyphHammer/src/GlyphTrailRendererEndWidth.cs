/*
 * Sets a TrailRenderer's endWidth when the node executes, then returns whatever the base
 * GlyphOp.Execute returns. The target is read from _refTargetSocket, which must be active or a
 * GlyphInvalidDataException is thrown before anything changes.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(float) })]
	[GlyphNodeAttribute("TrailRenderer/EndWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EndWidth_Set")]
	public class GlyphTrailRendererEndWidth : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_endWidth;
		[GlyphDataSocket(typeof(float), true, "endWidth", "local_endWidth", false, true, false)]
		public GlyphDataSocket endWidthSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// If endWidthSocket is inactive, the value already in local_endWidth is written
			// instead; with the field at 0.5, endWidth becomes 0.5.
			if(endWidthSocket.isItemActive) {
				local_endWidth = endWidthSocket.GetData<float>();
			}

			_refTarget.endWidth = local_endWidth;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"endWidth

The width of the trail at the end of the trail.

";
		}
	}
}
