/*
 * Replaces a WheelJoint2D's motor settings as an executable graph node. Execute fetches the joint
 * from its required socket and takes a JointMotor2D from the motor socket when wired. It assigns
 * that value, then passes control to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D), typeof(JointMotor2D) })]
	[GlyphNode("Physics/WheelJoint2D/Motor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Motor_Set")]
	public class GlyphWheelJoint2DMotor : GlyphOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// JointMotor2D is a struct, so assigning it replaces every motor field at once. An unwired
		// socket writes whatever this field already holds, and a default value carries zero speed
		// and zero maximum torque.
		public JointMotor2D local_motor;

		[GlyphDataSocket(typeof(JointMotor2D), true, "motor", (String) null, false, true, false)]
		public GlyphDataSocket motorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing joint throws GlyphInvalidDataException before the motor socket is read.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			
			if(motorSocket.isItemActive == true)
			{
				local_motor = motorSocket.GetData<JointMotor2D>();
			}
			_refTarget.motor = local_motor;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "motor\r\n\r\nParameters for a motor force that is applied automatically to the Rigibody2D along the line.\r\n\r\n";
		}
	}
}
