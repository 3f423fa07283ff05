/*
 * Sets the world-space position a TargetJoint2D pulls its body toward, each time the node
 * executes. The joint comes from a required socket. The position comes from its socket when
 * active, or else from local_target.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets the world-space position that the joint will attempt to move the body to.
	/// Inputs:
	/// _refTarget
	/// target = Target.
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/Target", functionSignature = "Target_Set"), GlyphSupportsPlug(typeof(TargetJoint2D), typeof(Vector2))]
	public class GlyphTargetJoint2DTarget : GlyphOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector2 local_target;
		[GlyphDataSocket(typeof(Vector2), true, "target", "local_target", false, true, false)]
		public GlyphDataSocket targetSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			// With an inactive socket, the stored position is applied. A field that was never set
			// holds (0, 0), which sends the body toward the world origin.
			if(targetSocket.isItemActive)
				local_target = targetSocket.GetData<Vector2>();
			// The Vector2 is copied into the joint, so later changes to local_target do not carry
			// over until the next run.
			_refTarget.target = local_target;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "target\r\n\r\nThe world-space position that the joint will attempt to move the body to.\r\n\r\n";
		}
	}
}
