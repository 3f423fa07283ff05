/*
 * Yields the Rigidbody2D a Joint2D is attached to, reading attachedRigidbody from the target
 * socket's joint each time the plug is pulled; execution does nothing.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(Joint2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(Rigidbody2D) })]
	[GlyphNode("Physics/Joint2D/AttachedRigidbody", 100, 100, 0, 8, 0, 20, functionSignature="AttachedRigidbody_Get")]
	public class GlyphJoint2DAttachedRigidbody_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Rigidbody2D), "attachedRigidbody_GetData", true, "attachedRigidbody", false, false)]
		public GlyphDataPlug attachedRigidbodyPlug;
		// No result is stored between calls; without an active target socket this throws
		// GlyphInvalidDataException instead of returning null.
		public object attachedRigidbody_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.attachedRigidbody;
		}

		public override string GetTooltip() {
			return "attachedRigidbody\r\n\r\n"+"The Rigidbody2D attached to the Joint2D."+"\r\n\r\n";
		}
		
	}
}
}
