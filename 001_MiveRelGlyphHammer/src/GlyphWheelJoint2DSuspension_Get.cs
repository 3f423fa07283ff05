/*
 * Reads a WheelJoint2D's suspension settings on demand. Reading the suspension plug calls
 * suspension_GetData, which fetches the joint from its socket and returns its JointSuspension2D
 * boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D) })]
	[GlyphSupportsSocket(new Type[] { typeof(JointSuspension2D) })]
	[GlyphNode("Physics/WheelJoint2D/Suspension", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Suspension_Get")]
	public class GlyphWheelJoint2DSuspension_Get : GlyphNoOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(JointSuspension2D), "suspension_GetData", true, "suspension", false, false)]
		public GlyphDataPlug suspensionPlug;

		// Returns a boxed copy of the struct, so editing the result does not alter the joint. The
		// plug attribute refers to this method by its string name.
		public object suspension_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			return _refTarget.suspension;
		}

		
		public override String GetTooltip()
		{
			return "suspension\r\n\r\nSet the joint suspension configuration.\r\n\r\n";
		}
	}
}
