/*
 * Assigns a Joint2D's breakForce during execution and then continues through the base execution
 * step. The joint must arrive on the priority target socket. The force comes from breakForceSocket
 * when active, otherwise from local_breakForce.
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
	[GlyphSupportsPlug(new System.Type[]{ typeof(Joint2D), typeof(System.Single) })]
	[GlyphNode("Physics/Joint2D/BreakForce", 100, 100, 0, 8, 0, 20, functionSignature="BreakForce_Set")]
	public class GlyphJoint2DBreakForce : GlyphOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public System.Single local_breakForce;
		[GlyphDataSocket(typeof(System.Single), true, "breakForce", "local_breakForce", false, true, false)]
		public GlyphDataSocket breakForceSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Joint2D>();
			if (breakForceSocket.isItemActive) {
				local_breakForce = breakForceSocket.GetData<System.Single>();
			}
			// No range check happens here, so any float goes straight to the joint. A 250 read on
			// one run is written again on a later run whose force socket is inactive.
			_refTarget.breakForce = local_breakForce;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "breakForce\r\n\r\n"+"The force that needs to be applied for this joint to break."+"\r\n\r\n";
		}
		
	}
}
}
