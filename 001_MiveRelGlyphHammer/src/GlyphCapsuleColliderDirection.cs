/*
 * Sets the axis a CapsuleCollider is aligned along, as an executable graph node. Execute fetches
 * the capsule from its required socket and reads an Int32 direction from the direction socket when
 * one is wired. It assigns that direction, then hands off to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(CapsuleCollider), typeof(Int32) })]
	[GlyphNode("Physics/CapsuleCollider/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Direction_Set")]
	public class GlyphCapsuleColliderDirection : GlyphOp
	{
		public CapsuleCollider _refTarget;

		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Unity treats this as an axis index: 0 for local X, 1 for Y and 2 for Z, so wiring 1
		// stands the capsule upright along Y. The value persists between runs when the socket is
		// unwired.
		public Int32 local_direction;

		[GlyphDataSocket(typeof(Int32), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no capsule connected the node throws GlyphInvalidDataException and the
			// direction is left untouched.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			
			if(directionSocket.isItemActive == true)
			{
				local_direction = directionSocket.GetData<Int32>();
			}
			_refTarget.direction = local_direction;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "direction\r\n\r\nThe direction of the capsule.\r\n\r\n";
		}
	}
}
