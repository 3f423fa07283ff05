/*
 * Evaluates a Joint2D's reaction torque for a time step when executed and keeps the float in
 * retValue, which the result plug returns. The plug never computes anything itself; it shows the
 * value from the most recent execution, so Execute must run first for a current result. The step
 * is read from timeStepSocket when active; otherwise local_timeStep is used.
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
	[GlyphSupportsSocket(new System.Type[]{ typeof(System.Single) })]
	[GlyphNode("Physics/Joint2D/GetReactionTorque", 100, 100, 0, 8, 0, 20, functionSignature="GetReactionTorque (timeStep)")]
	public class GlyphJoint2DGetReactionTorque : GlyphOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Kept across runs: a step of 0.02 read once is used again by any later run whose
		// time-step socket is inactive.
		public System.Single local_timeStep;
		[GlyphDataSocket(typeof(System.Single), true, "timeStep", "local_timeStep", false, true, false)]
		public GlyphDataSocket timeStepSocket;

		public System.Single retValue;
		[GlyphDataPlug(typeof(System.Single), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Joint2D>();
			if (timeStepSocket.isItemActive) {
				local_timeStep = timeStepSocket.GetData<System.Single>();
			}

			retValue = _refTarget.GetReactionTorque(local_timeStep);

            return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return "Float Joint2D.GetReactionTorque(Float timeStep)\r\n\r\n"+"Gets the reaction torque of the joint given the specified timeStep.\r\n\r\ntimeStepThe time to calculate the reaction torque for.\r\nThe reaction torque of the joint in the specified timeStep."+"\r\n";
		}
		
	}
}
}
