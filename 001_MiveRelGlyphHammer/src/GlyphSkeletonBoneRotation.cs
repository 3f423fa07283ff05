/*
 * Graph node that writes a Quaternion into the rotation of a SkeletonBone and outputs the changed
 * bone. Execute requires and copies the bone, updates local_rotation from its socket when that
 * socket is active, assigns it and then runs base.Execute. ResultGetData returns _refTarget to the
 * result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone), typeof(Quaternion) })]
	[GlyphNode("Animation/SkeletonBone/Rotation", functionSignature = "Rotation_Set", width = 100)]
	public class GlyphSkeletonBoneRotation : GlyphOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(SkeletonBone), "ResultGetData", true, "SkeletonBone")]
		public GlyphDataPlug result;
		public Quaternion local_rotation;
		[GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
		public GlyphDataSocket rotationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The bone input is required; an inactive socket throws GlyphInvalidDataException.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<SkeletonBone>();

			if (rotationSocket.isItemActive)
			{
				local_rotation = rotationSocket.GetData<Quaternion>();
			}
			// The assignment changes the node's own struct copy of the bone, and that copy is what
			// the result plug returns.
			_refTarget.rotation = local_rotation;
			return base.Execute(addl);
		}
		public override string GetTooltip() { return @"rotation

The T-pose rotation of the bone in local space.

"; }
	}
}
