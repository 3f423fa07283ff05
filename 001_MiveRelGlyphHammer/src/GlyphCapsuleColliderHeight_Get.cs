/*
 * Reads a CapsuleCollider's local-space height on demand. Reading the height plug calls
 * height_GetData, which fetches the capsule from its socket and returns its height boxed as an
 * object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(CapsuleCollider) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode("Physics/CapsuleCollider/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Get")]
	public class GlyphCapsuleColliderHeight_Get : GlyphNoOp
	{
		public CapsuleCollider _refTarget;

		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Single), "height_GetData", true, "height", false, false)]
		public GlyphDataPlug heightPlug;

		// The plug attribute refers to this method by its string name, so a rename must change
		// both. Each read fetches the capsule again rather than reusing a cached height.
		public object height_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			return _refTarget.height;
		}

		
		public override String GetTooltip()
		{
			return "height\r\n\r\nThe height of the capsule meased in the object's local space.\r\n\r\n";
		}
	}
}
