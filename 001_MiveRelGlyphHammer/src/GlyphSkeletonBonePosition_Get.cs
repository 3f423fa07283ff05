/*
 * Graph node that outputs the position Vector3 of a SkeletonBone input. position_GetData runs on
 * each read of the plug: it requires the bone socket, stores the bone in _refTarget and returns
 * its position.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
	[GlyphNode("Animation/SkeletonBone/Position", functionSignature = "Position_Get", width = 100)]
	public class GlyphSkeletonBonePosition_Get : GlyphNoOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "position_GetData", true, "position", false)]
		public GlyphDataPlug positionPlug;

		public object position_GetData()
		{
			// Without an active bone socket this throws GlyphInvalidDataException and returns
			// nothing.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<SkeletonBone>();
			
				return _refTarget.position;
		}

		public override string GetTooltip() { return @"position

The T-pose position of the bone in local space.

"; }
	}
}
