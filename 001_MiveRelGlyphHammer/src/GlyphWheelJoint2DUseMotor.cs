/*
 * Switches a WheelJoint2D's motor on or off as an executable graph node. Execute fetches the joint
 * from its required socket and reads a Boolean from the useMotor socket when wired. It assigns
 * that flag, then hands control to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D), typeof(Boolean) })]
	[GlyphNode("Physics/WheelJoint2D/UseMotor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseMotor_Set")]
	public class GlyphWheelJoint2DUseMotor : GlyphOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the flag to write and keeps it between runs. If the socket is unwired, every
		// execution reapplies this stored value, so false turns the motor off again each time.
		public Boolean local_useMotor;

		[GlyphDataSocket(typeof(Boolean), true, "useMotor", "local_useMotor", false, true, false)]
		public GlyphDataSocket useMotorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing joint input throws GlyphInvalidDataException before the flag is read or
			// written.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			
			if(useMotorSocket.isItemActive == true)
			{
				local_useMotor = useMotorSocket.GetData<Boolean>();
			}
			_refTarget.useMotor = local_useMotor;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "useMotor\r\n\r\nShould a motor force be applied automatically to the Rigidbody2D?\r\n\r\n";
		}
	}
}
