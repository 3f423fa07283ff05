/*
 * Reads the local-space center of a BoxCollider on demand. Reading the center plug calls
 * center_GetData, which fetches the collider from its socket and returns its current center boxed
 * as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(BoxCollider) })]
	[GlyphSupportsSocket(new Type[] { typeof(Vector3) })]
	[GlyphNode("Physics/BoxCollider/Center", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Center_Get")]
	public class GlyphBoxColliderCenter_Get : GlyphNoOp
	{
		public BoxCollider _refTarget;

		[GlyphDataSocket(typeof(BoxCollider), true, "BoxCollider", (String) null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "center_GetData", true, "center", false, false)]
		public GlyphDataPlug centerPlug;

		// The plug attribute names this method by string, so a rename must change both. Each call
		// re-reads the socket, so the value reflects the collider at read time.
		public object center_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider>();
			return _refTarget.center;
		}

		
		public override String GetTooltip()
		{
			return "center\r\n\r\nThe center of the box, measured in the object's local space.\r\n\r\n";
		}
	}
}
