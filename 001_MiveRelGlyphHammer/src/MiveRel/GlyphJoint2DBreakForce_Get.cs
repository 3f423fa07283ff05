/*
 * Reads a Joint2D's breakForce as a float on a data plug; the node does nothing on execution and
 * re-reads the joint on every pull.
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
	[GlyphNode("Physics/Joint2D/BreakForce", 100, 100, 0, 8, 0, 20, functionSignature="BreakForce_Get")]
	public class GlyphJoint2DBreakForce_Get : GlyphNoOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "breakForce_GetData", true, "breakForce", false, false)]
		public GlyphDataPlug breakForcePlug;
		// Throws GlyphInvalidDataException when the target socket is inactive; otherwise returns
		// the current breakForce boxed as object for the plug.
		public object breakForce_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Joint2D>();
			return _refTarget.breakForce;
		}

		public override string GetTooltip() {
			return "breakForce\r\n\r\n"+"The force that needs to be applied for this joint to break."+"\r\n\r\n";
		}
		
	}
}
}
