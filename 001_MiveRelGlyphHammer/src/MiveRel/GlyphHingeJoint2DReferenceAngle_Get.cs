/*
 * Reads a HingeJoint2D's referenceAngle, a float in degrees, and offers it on a data plug. Nothing
 * runs on execution. Each time the plug is read, the value is pulled fresh from whatever joint the
 * target socket supplies.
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
	[GlyphSupportsPlug(new System.Type[]{ typeof(HingeJoint2D) })]
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Single) })]
	[GlyphNode("Physics/HingeJoint2D/ReferenceAngle", 100, 100, 0, 8, 0, 20, functionSignature="ReferenceAngle_Get")]
	public class GlyphHingeJoint2DReferenceAngle_Get : GlyphNoOp {
		public HingeJoint2D _refTarget;
		[GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "referenceAngle_GetData", true, "referenceAngle", false, false)]
		public GlyphDataPlug referenceAnglePlug;
		// Throws GlyphInvalidDataException when no joint feeds the target socket, so an
		// unconnected node fails at read time rather than returning a default angle.
		public object referenceAngle_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<HingeJoint2D>();
			return _refTarget.referenceAngle;
		}

		public override string GetTooltip() {
			return "referenceAngle\r\n\r\n"+"The angle (in degrees) referenced between the two bodies used as the constraint for the joint."+"\r\n\r\n";
		}
		
	}
}
}
