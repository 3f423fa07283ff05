/*
 * Writes an int into a TrailRenderer's numCapVertices when the node executes, setting how many
 * vertices round each end of the trail, then returns the base GlyphOp.Execute result.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(int) })]
	[GlyphNodeAttribute("TrailRenderer/NumCapVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NumCapVertices_Set")]
	public class GlyphTrailRendererNumCapVertices : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_numCapVertices;
		[GlyphDataSocket(typeof(int), true, "numCapVertices", "local_numCapVertices", false, true, false)]
		public GlyphDataSocket numCapVerticesSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// When numCapVerticesSocket is inactive, the count in local_numCapVertices is applied
			// unchanged; with the field at 0, no rounding is requested, since the tooltip text
			// ties rounded ends to values above 0.
			if(numCapVerticesSocket.isItemActive) {
				local_numCapVertices = numCapVerticesSocket.GetData<int>();
			}

			_refTarget.numCapVertices = local_numCapVertices;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"numCapVertices

Set this to a value greater than 0, to get rounded corners on each end of the trail.

";
		}
	}
}
