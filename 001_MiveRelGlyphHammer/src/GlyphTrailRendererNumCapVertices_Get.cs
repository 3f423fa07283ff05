/*
 * Exposes a TrailRenderer's numCapVertices as an int output, read from the target when
 * numCapVertices_GetData is invoked through the plug that names it. The node shares its path with
 * the setter node and differs in functionSignature and base class.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(int) })]
	[GlyphNodeAttribute("TrailRenderer/NumCapVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NumCapVertices_Get")]
	public class GlyphTrailRendererNumCapVertices_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "numCapVertices_GetData", true, "numCapVertices", false, false)]
		public GlyphDataPlug numCapVerticesPlug;
		public object numCapVertices_GetData()
		{
			// An inactive target socket throws instead of yielding a count of 0.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			return _refTarget.numCapVertices;
		}

		public override string GetTooltip()
		{
			return @"numCapVertices

Set this to a value greater than 0, to get rounded corners on each end of the trail.

";
		}
	}
}
