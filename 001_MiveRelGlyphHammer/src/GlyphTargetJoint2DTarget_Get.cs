/*
 * Publishes a TargetJoint2D's target position as a Vector2 data plug. The position is read from
 * the socket-supplied joint on each request.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves the world-space position that the joint will attempt to move the body to.
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// target
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/Target", functionSignature = "Target_Get"), GlyphSupportsPlug(typeof(TargetJoint2D)), GlyphSupportsSocket(typeof(Vector2))]
	public class GlyphTargetJoint2DTarget_Get : GlyphNoOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// target_GetData is referenced here by name as a string, so the two must stay in step when
		/// renamed.
		/// </summary>
		[GlyphDataPlug(typeof(Vector2), "target_GetData", true, "target", false, false)]
		public GlyphDataPlug targetPlug;
		/// <summary>
		/// Returns a boxed copy of the joint's target, and leaves _refTarget pointing at that
		/// joint.
		/// </summary>
		public object target_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			return _refTarget.target;
		}
		public override string GetTooltip()
		{
			return "target\r\n\r\nThe world-space position that the joint will attempt to move the body to.\r\n\r\n";
		}
	}
}
