/*
 * Graph node that outputs the rotation Quaternion of a SkeletonBone input. rotation_GetData runs
 * on each read of the plug: it requires the bone socket, stores the bone in _refTarget and returns
 * its rotation.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Quaternion) })]
	[GlyphNode("Animation/SkeletonBone/Rotation", functionSignature = "Rotation_Get", width = 100)]
	public class GlyphSkeletonBoneRotation_Get : GlyphNoOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Quaternion), "rotation_GetData", true, "rotation", false)]
		public GlyphDataPlug rotationPlug;

		public object rotation_GetData()
		{
			// Throws GlyphInvalidDataException if the bone socket is inactive.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<SkeletonBone>();
			
				return _refTarget.rotation;
		}

		public override string GetTooltip() { return @"rotation

The T-pose rotation of the bone in local space.

"; }
	}
}
