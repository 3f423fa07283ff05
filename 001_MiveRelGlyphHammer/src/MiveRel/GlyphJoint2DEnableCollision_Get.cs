/*
 * Offers a Joint2D's enableCollision flag as a bool data plug, read from the target socket's joint
 * on each pull; execution is a no-op.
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
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Boolean) })]
	[GlyphNode("Physics/Joint2D/EnableCollision", 100, 100, 0, 8, 0, 20, functionSignature="EnableCollision_Get")]
	public class GlyphJoint2DEnableCollision_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean), "enableCollision_GetData", true, "enableCollision", false, false)]
		public GlyphDataPlug enableCollisionPlug;
		// Throws GlyphInvalidDataException when the target socket is inactive; the flag is
		// returned boxed as object and never cached between calls.
		public object enableCollision_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.enableCollision;
		}

		// Tooltip layout: property name, blank line, description, then a trailing blank line, all
		// with CRLF breaks.
		public override string GetTooltip() {
			return "enableCollision\r\n\r\n"+"Should the two rigid bodies connected with this joint collide with each other?"+"\r\n\r\n";
		}
		
	}
}
}
