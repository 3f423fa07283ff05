/*
 * Replaces a WheelJoint2D's suspension settings as an executable graph node. Execute fetches the
 * joint from its required socket and takes a JointSuspension2D from the suspension socket when one
 * is wired. It assigns that value, then defers to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(WheelJoint2D), typeof(JointSuspension2D) })]
	[GlyphNode("Physics/WheelJoint2D/Suspension", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Suspension_Set")]
	public class GlyphWheelJoint2DSuspension : GlyphOp
	{
		public WheelJoint2D _refTarget;

		[GlyphDataSocket(typeof(WheelJoint2D), true, "WheelJoint2D", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// JointSuspension2D is a struct, so the assignment overwrites all its fields together.
		// With the socket unwired, the value already stored here is written back onto the joint on
		// every execution.
		public JointSuspension2D local_suspension;

		[GlyphDataSocket(typeof(JointSuspension2D), true, "suspension", (String) null, false, true, false)]
		public GlyphDataSocket suspensionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws GlyphInvalidDataException when no joint is connected, leaving the suspension
			// untouched.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<WheelJoint2D>();
			
			if(suspensionSocket.isItemActive == true)
			{
				local_suspension = suspensionSocket.GetData<JointSuspension2D>();
			}
			_refTarget.suspension = local_suspension;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "suspension\r\n\r\nSet the joint suspension configuration.\r\n\r\n";
		}
	}
}
