/*
 * Publishes a Joint2D's breakTorque as a float data plug, fetched from the target socket's joint
 * each time the plug is read; execution does nothing.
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
	[GlyphNode("Physics/Joint2D/BreakTorque", 100, 100, 0, 8, 0, 20, functionSignature="BreakTorque_Get")]
	public class GlyphJoint2DBreakTorque_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "breakTorque_GetData", true, "breakTorque", false, false)]
		public GlyphDataPlug breakTorquePlug;
		// Nothing is cached: each call re-fetches the joint, and an inactive target socket raises
		// GlyphInvalidDataException rather than yielding zero.
		public object breakTorque_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.breakTorque;
		}

		public override string GetTooltip() {
			return "breakTorque\r\n\r\n"+"The torque that needs to be applied for this joint to break."+"\r\n\r\n";
		}
		
	}
}
}
