/*
 * Reports whether a WheelJoint2D's motor is enabled, on demand. Reading the useMotor plug calls
 * useMotor_GetData, which fetches the joint from its socket and returns the flag boxed as an
 * object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D) })]
	[GlyphSupportsSocket(new Type[] { typeof(Boolean) })]
	[GlyphNode("Physics/WheelJoint2D/UseMotor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseMotor_Get")]
	public class GlyphWheelJoint2DUseMotor_Get : GlyphNoOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Boolean), "useMotor_GetData", true, "useMotor", false, false)]
		public GlyphDataPlug useMotorPlug;

		// The plug attribute names this method as a string, so a rename must update both. The
		// joint is re-fetched on each read, so the flag reflects its state at that moment.
		public object useMotor_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			return _refTarget.useMotor;
		}

		
		public override String GetTooltip()
		{
			return "useMotor\r\n\r\nShould a motor force be applied automatically to the Rigidbody2D?\r\n\r\n";
		}
	}
}
