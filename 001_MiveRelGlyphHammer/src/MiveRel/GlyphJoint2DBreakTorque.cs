/*
 * Writes a Joint2D's breakTorque when executed, then returns the base execution result. A
 * connected target socket is required, or GlyphInvalidDataException is thrown before any write.
 * The torque comes from breakTorqueSocket when active, else from local_breakTorque.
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
	[GlyphNode("Physics/Joint2D/BreakTorque", 100, 100, 0, 8, 0, 20, functionSignature="BreakTorque_Set")]
	public class GlyphJoint2DBreakTorque : GlyphOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Holds the last torque read from the socket and is the value written whenever the socket
		// is inactive; for example, 40 read earlier is written again later.
		public System.Single local_breakTorque;
		[GlyphDataSocket(typeof(System.Single), true, "breakTorque", "local_breakTorque", false, true, false)]
		public GlyphDataSocket breakTorqueSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Joint2D>();
			if (breakTorqueSocket.isItemActive) {
				local_breakTorque = breakTorqueSocket.GetData<System.Single>();
			}
			_refTarget.breakTorque = local_breakTorque;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "breakTorque\r\n\r\n"+"The torque that needs to be applied for this joint to break."+"\r\n\r\n";
		}
		
	}
}
}
