/*
 * Reads a CapsuleCollider's local-space center on demand. Reading the center plug calls
 * center_GetData, which fetches the capsule from its socket and returns its center as a boxed
 * Vector3.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(CapsuleCollider) })]
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphNode("Physics/CapsuleCollider/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Get")]
	public class GlyphCapsuleColliderCenter_Get : GlyphNoOp
	{
		public CapsuleCollider _refTarget;

		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "center_GetData", true, "center", false, false)]
		public GlyphDataPlug centerPlug;

		// The plug attribute names this method by string, so the two must stay in step. A fresh
		// fetch on every call means the value reflects the capsule at the moment the plug is read.
		public object center_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			return _refTarget.center;
		}

		
		public override String GetTooltip()
		{
			return "center\r\n\r\nThe center of the capsule, measured in the object's local space.\r\n\r\n";
		}
	}
}
