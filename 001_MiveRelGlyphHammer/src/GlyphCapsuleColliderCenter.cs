/*
 * Writes a new local-space center into a CapsuleCollider as an executable graph node. Execute
 * fetches the capsule from its required socket and takes a center from the center socket if one is
 * wired. It assigns that center, then passes control to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(CapsuleCollider), typeof(Vector3) })]
	[GlyphNode("Physics/CapsuleCollider/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Set")]
	public class GlyphCapsuleColliderCenter : GlyphOp
	{
		public CapsuleCollider _refTarget;

		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the center that gets written and survives between runs. When the center socket is
		// unwired, the capsule receives the last value stored here rather than staying unchanged.
		public Vector3 local_center;

		[GlyphDataSocket(typeof(Vector3), true, "center", "local_center", false, true, false)]
		public GlyphDataSocket centerSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws GlyphInvalidDataException when no capsule is connected, before the center
			// socket is even consulted.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			
			if(centerSocket.isItemActive == true)
			{
				local_center = centerSocket.GetData<Vector3>();
			}
			_refTarget.center = local_center;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "center\r\n\r\nThe center of the capsule, measured in the object's local space.\r\n\r\n";
		}
	}
}
