/*
 * Sets the local-space height of a CapsuleCollider as an executable graph node. Execute fetches
 * the capsule from its required socket and reads a Single height from the height socket when one
 * is wired. It writes that height, then defers to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(CapsuleCollider), typeof(Single) })]
	[GlyphNode("Physics/CapsuleCollider/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Set")]
	public class GlyphCapsuleColliderHeight : GlyphOp
	{
		public CapsuleCollider _refTarget;

		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the height to write and keeps it between runs. With the height socket unwired,
		// each execution reapplies this stored value to whichever capsule is connected.
		public Single local_height;

		[GlyphDataSocket(typeof(Single), true, "height", "local_height", false, true, false)]
		public GlyphDataSocket heightSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing capsule input throws GlyphInvalidDataException before the height socket is
			// read.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			
			if(heightSocket.isItemActive == true)
			{
				local_height = heightSocket.GetData<Single>();
			}
			_refTarget.height = local_height;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "height\r\n\r\nThe height of the capsule meased in the object's local space.\r\n\r\n";
		}
	}
}
