/*
 * Reads a WheelJoint2D's current joint angle on demand. Reading the jointAngle plug calls
 * jointAngle_GetData, which fetches the joint from its socket and returns the angle, in degrees,
 * boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode("Physics/WheelJoint2D/JointAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "JointAngle_Get")]
	public class GlyphWheelJoint2DJointAngle_Get : GlyphNoOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Single), "jointAngle_GetData", true, "jointAngle", false, false)]
		public GlyphDataPlug jointAnglePlug;

		// The plug attribute names this method by string, so a rename must update both. The joint
		// is fetched on every read, so the angle is live rather than captured at an earlier
		// execution.
		public object jointAngle_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			return _refTarget.jointAngle;
		}

		
		public override String GetTooltip()
		{
			return "jointAngle\r\n\r\nThe current joint angle (in degrees) defined as the relative angle between the two Rigidbody2D that the joint connects to.\r\n\r\n";
		}
	}
}
