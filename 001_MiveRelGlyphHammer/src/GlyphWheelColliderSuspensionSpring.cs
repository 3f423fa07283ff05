/*
 * Sets the suspensionSpring of a WheelCollider taken from a graph socket. Execute requires an
 * active target socket and otherwise throws GlyphInvalidDataException. It then stores a
 * JointSpring from the value socket when that socket is active, and assigns the stored spring to
 * the collider before returning base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/WheelCollider/SuspensionSpring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SuspensionSpring_Set")]
	[GlyphSupportsPlug(typeof(WheelCollider), typeof(JointSpring))]
	public class GlyphWheelColliderSuspensionSpring : GlyphOp
	{
		public WheelCollider _refTarget;
		[GlyphDataSocket(typeof(WheelCollider), true, "WheelCollider", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Kept between runs: while the value socket is inactive its current contents are written
		/// as they are, so a spring set in one run is written again on the next.
		/// </summary>
		public JointSpring local_suspensionSpring;
		[GlyphDataSocket(typeof(JointSpring), true, "suspensionSpring", null, false, true, false)]
		public GlyphDataSocket suspensionSpringSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelCollider>();
			if (suspensionSpringSocket.isItemActive)
			{
				local_suspensionSpring = suspensionSpringSocket.GetData<JointSpring>();
			}
			_refTarget.suspensionSpring = local_suspensionSpring;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "suspensionSpring\r\n\r\nThe parameters of wheel's suspension. The suspension attempts to reach a target position by applying a linear force and a damping force.\r\n\r\n";

		}
	}
}
