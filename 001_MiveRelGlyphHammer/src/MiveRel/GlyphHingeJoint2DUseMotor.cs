/*
 * Switches a HingeJoint2D's motor on or off by writing useMotor during execution, then passes on
 * the base execution result. The target socket must be active, or the node throws before touching
 * anything. The flag comes from useMotorSocket when active, else from local_useMotor.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel
{
namespace LanviVik
{
	[GlyphSupportsPlug(new System.Type[]{ typeof(HingeJoint2D), typeof(System.Boolean) })]
	[GlyphNode("Physics/HingeJoint2D/UseMotor", 100, 100, 0, 8, 0, 20, functionSignature="UseMotor_Set")]
	public class GlyphHingeJoint2DUseMotor : GlyphOp {
		public HingeJoint2D _refTarget;
		[GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public System.Boolean local_useMotor;
		[GlyphDataSocket(typeof(System.Boolean), true, "useMotor", "local_useMotor", false, true, false)]
		public GlyphDataSocket useMotorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<HingeJoint2D>();
			if (useMotorSocket.isItemActive) {
				local_useMotor = useMotorSocket.GetData<System.Boolean>();
			}
			// Written unconditionally, so an inactive flag socket still reapplies the stored
			// local_useMotor rather than leaving the joint untouched.
			_refTarget.useMotor = local_useMotor;

            return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "useMotor\r\n\r\n"+"Should the joint be rotated automatically by a motor torque?"+"\r\n\r\n";
		}
		
	}
}
}
