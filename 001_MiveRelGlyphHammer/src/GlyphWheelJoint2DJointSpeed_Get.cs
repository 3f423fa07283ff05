/*
 * Reads a WheelJoint2D's current rotational speed on demand. Reading the jointSpeed plug calls
 * jointSpeed_GetData, which fetches the joint from its socket and returns the speed in degrees per
 * second, boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode("Physics/WheelJoint2D/JointSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "JointSpeed_Get")]
	public class GlyphWheelJoint2DJointSpeed_Get : GlyphNoOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Single), "jointSpeed_GetData", true, "jointSpeed", false, false)]
		public GlyphDataPlug jointSpeedPlug;

		// The plug attribute refers to this method by its string name. The joint is re-fetched on
		// each read, so every read reports the speed at that moment.
		public object jointSpeed_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			return _refTarget.jointSpeed;
		}

		
		public override String GetTooltip()
		{
			return "jointSpeed\r\n\r\nThe current joint rotational speed in degrees/sec.\r\n\r\n";
		}
	}
}
