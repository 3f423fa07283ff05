/*
 * Writes a new local-space size into a BoxCollider as an executable graph node. Execute fetches
 * the collider from its required socket and takes a size from the size socket when one is wired.
 * It assigns that size, then defers to GlyphOp's own Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(BoxCollider), typeof(Vector3) })]
	[GlyphNode("Physics/BoxCollider/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set")]
	public class GlyphBoxColliderSize : GlyphOp
	{
		public BoxCollider _refTarget;

		[GlyphDataSocket(typeof(BoxCollider), true, "BoxCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds the size to write and keeps it between runs. An unwired size socket therefore
		// reapplies the stored value, for example (2, 1, 1) for a box twice as long on local X.
		public Vector3 local_size;

		[GlyphDataSocket(typeof(Vector3), true, "size", "local_size", false, true, false)]
		public GlyphDataSocket sizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing collider input throws GlyphInvalidDataException before any size is read or
			// written.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider>();
			
			if(sizeSocket.isItemActive == true)
			{
				local_size = sizeSocket.GetData<Vector3>();
			}
			_refTarget.size = local_size;
			return base.Execute(addl);
		}

		
		public override String GetTooltip()
		{
			return "size\r\n\r\nThe size of the box, measured in the object's local space.\r\n\r\n";
		}
	}
}
