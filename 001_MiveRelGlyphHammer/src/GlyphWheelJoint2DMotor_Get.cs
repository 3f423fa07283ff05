/*
 * Reads a WheelJoint2D's motor settings on demand. Reading the motor plug calls motor_GetData,
 * which fetches the joint from its socket and returns its JointMotor2D.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D) })]
	[GlyphSupportsSocket(new Type[] { typeof(JointMotor2D) })]
	[GlyphNode("Physics/WheelJoint2D/Motor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Motor_Get")]
	public class GlyphWheelJoint2DMotor_Get : GlyphNoOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(JointMotor2D), "motor_GetData", true, "motor", false, false)]
		public GlyphDataPlug motorPlug;

		// The struct is boxed into the returned object as a copy, so changing that copy leaves the
		// joint's motor unchanged. The plug attribute names this method by string.
		public object motor_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			return _refTarget.motor;
		}

		
		public override String GetTooltip()
		{
			return "motor\r\n\r\nParameters for a motor force that is applied automatically to the Rigibody2D along the line.\r\n\r\n";
		}
	}
}
