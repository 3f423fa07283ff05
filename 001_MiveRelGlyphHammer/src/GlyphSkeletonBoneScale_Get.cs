/*
 * Graph node that outputs the scale Vector3 of a SkeletonBone input. scale_GetData runs whenever
 * the plug is read: it requires the bone socket, stores the bone in _refTarget and returns its
 * scale.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
	[GlyphNode("Animation/SkeletonBone/Scale", functionSignature = "Scale_Get", width = 100)]
	public class GlyphSkeletonBoneScale_Get : GlyphNoOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "scale_GetData", true, "scale", false)]
		public GlyphDataPlug scalePlug;

		public object scale_GetData()
		{
			// An inactive bone socket throws GlyphInvalidDataException, so no scale is read.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<SkeletonBone>();
			
				return _refTarget.scale;
		}

		public override string GetTooltip() { return @"scale

The T-pose scaling of the bone in local space.

"; }
	}
}
