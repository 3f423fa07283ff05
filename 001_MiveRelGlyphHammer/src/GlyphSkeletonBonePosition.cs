/*
 * Graph node that writes a Vector3 into the position of a SkeletonBone and outputs the changed
 * bone. Execute requires and copies the bone, refreshes local_position from its socket when that
 * socket is active, assigns it and then calls base.Execute. The result plug reads _refTarget
 * through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(SkeletonBone), typeof(Vector3) })]
	[GlyphNode("Animation/SkeletonBone/Position", functionSignature = "Position_Set", width = 100)]
	public class GlyphSkeletonBonePosition : GlyphOp
	{
		public SkeletonBone _refTarget;
		[GlyphDataSocket(typeof(SkeletonBone), true, "SkeletonBone", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(SkeletonBone), "ResultGetData", true, "SkeletonBone")]
		public GlyphDataPlug result;
		public Vector3 local_position;
		[GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws GlyphInvalidDataException before any write if no bone is supplied.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<SkeletonBone>();

			if (positionSocket.isItemActive)
			{
				local_position = positionSocket.GetData<Vector3>();
			}
			// Only the node's struct copy of the bone gets the new position; the result plug
			// carries that copy onward.
			_refTarget.position = local_position;
			return base.Execute(addl);
		}
		public override string GetTooltip() { return @"position

The T-pose position of the bone in local space.

"; }
	}
}
