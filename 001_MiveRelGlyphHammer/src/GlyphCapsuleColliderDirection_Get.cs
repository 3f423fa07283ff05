/*
 * Reads which local axis a CapsuleCollider is aligned along, on demand. Reading the direction plug
 * calls direction_GetData, which fetches the capsule from its socket and returns its direction
 * index boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(CapsuleCollider) })]
	[GlyphSupportsSocket(new Type[] { typeof(Int32) })]
	[GlyphNode("Physics/CapsuleCollider/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Direction_Get")]
	public class GlyphCapsuleColliderDirection_Get : GlyphNoOp
	{
		public CapsuleCollider _refTarget;

		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Int32), "direction_GetData", true, "direction", false, false)]
		public GlyphDataPlug directionPlug;

		// The plug attribute names this method as a string, so a rename must update it too. A
		// returned 2, for instance, means the capsule runs along local Z.
		public object direction_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			return _refTarget.direction;
		}

		
		public override String GetTooltip()
		{
			return "direction\r\n\r\nThe direction of the capsule.\r\n\r\n";
		}
	}
}
