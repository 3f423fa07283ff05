/*
 * Exposes a Joint2D's reactionTorque property as a float data plug. The value is read from the
 * target socket's joint each time the plug is pulled, and execution does nothing.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(Joint2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Single) })]
	[GlyphNode("Physics/Joint2D/ReactionTorque", 100, 100, 0, 8, 0, 20, functionSignature="ReactionTorque_Get")]
	public class GlyphJoint2DReactionTorque_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "reactionTorque_GetData", true, "reactionTorque", false, false)]
		public GlyphDataPlug reactionTorquePlug;
		// Throws GlyphInvalidDataException if the target socket is inactive; otherwise returns the
		// torque boxed as object, with no caching.
		public object reactionTorque_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.reactionTorque;
		}

		public override string GetTooltip() {
			return "reactionTorque\r\n\r\n"+"Gets the reaction torque of the joint."+"\r\n\r\n";
		}
		
	}
}
}
