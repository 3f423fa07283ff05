/*
 * Reads the local-space size of a BoxCollider on demand. Reading the size plug calls size_GetData,
 * which fetches the collider from its socket and returns its size boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(BoxCollider) })]
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphNode("Physics/BoxCollider/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
	public class GlyphBoxColliderSize_Get : GlyphNoOp
	{
		public BoxCollider _refTarget;

		[GlyphDataSocket(typeof(BoxCollider), true, "BoxCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "size_GetData", true, "size", false, false)]
		public GlyphDataPlug sizePlug;

		// The plug attribute refers to this method by its string name, so renaming it needs the
		// attribute changed too. A missing collider throws instead of returning a value.
		public object size_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider>();
			return _refTarget.size;
		}

		
		public override String GetTooltip()
		{
			return "size\r\n\r\nThe size of the box, measured in the object's local space.\r\n\r\n";
		}
	}
}
