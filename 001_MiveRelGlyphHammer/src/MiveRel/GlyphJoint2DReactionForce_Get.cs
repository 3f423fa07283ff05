/*
 * Reads a Joint2D's reactionForce property as a Vector2 data plug, pulled on demand from the
 * target socket's joint. Unlike the time-step node, it involves no execution and no stored result.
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
	[GlyphSupportsSocket(new System.Type[]{ typeof(Vector2) })]
	[GlyphNode("Physics/Joint2D/ReactionForce", 100, 100, 0, 8, 0, 20, functionSignature="ReactionForce_Get")]
	public class GlyphJoint2DReactionForce_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector2), "reactionForce_GetData", true, "reactionForce", false, false)]
		public GlyphDataPlug reactionForcePlug;
		// Each call fetches the joint again; without an active target socket it throws
		// GlyphInvalidDataException.
		public object reactionForce_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.reactionForce;
		}

		public override string GetTooltip() {
			return "reactionForce\r\n\r\n"+"Gets the reaction force of the joint."+"\r\n\r\n";
		}
		
	}
}
}
