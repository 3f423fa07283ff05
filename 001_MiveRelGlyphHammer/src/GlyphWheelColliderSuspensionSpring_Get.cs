/*
 * Reads the suspensionSpring of a WheelCollider for other nodes. The data plug names
 * suspensionSpring_GetData by string, so the graph calls that method on demand. It throws
 * GlyphInvalidDataException when the target socket is inactive and otherwise returns the spring
 * boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelCollider/SuspensionSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SuspensionSpring_Get")]
	[GlyphSupportsSocket(typeof(JointSpring))]
	[GlyphSupportsPlug(typeof(WheelCollider))]
	public class GlyphWheelColliderSuspensionSpring_Get : GlyphNoOp
	{
		public WheelCollider _refTarget;
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(JointSpring), "suspensionSpring_GetData", true, "suspensionSpring", false, false)]
		public GlyphDataPlug suspensionSpringPlug;

		/// <summary>
		/// Renaming this method breaks the plug, whose attribute refers to it by name.
		/// </summary>
		public object suspensionSpring_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			return _refTarget.suspensionSpring;
		}
		public override string GetTooltip()
		{
			return "suspensionSpring\r\n\r\nThe parameters of wheel's suspension. The suspension attempts to reach a target position by applying a linear force and a damping force.\r\n\r\n";

		}
	}
}
