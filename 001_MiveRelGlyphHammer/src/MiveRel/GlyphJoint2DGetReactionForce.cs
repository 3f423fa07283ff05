/*
 * Computes a Joint2D's reaction force for a time step during execution and exposes the stored
 * Vector2 through a result plug. ResultGetData only returns retValue, so the plug reflects the
 * last execution, or retValue's initial value before any execution. The step comes from
 * timeStepSocket when active, otherwise from local_timeStep.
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
	[GlyphSupportsSocket(new System.Type[]{ typeof(Vector2) })]
	[GlyphNode("Physics/Joint2D/GetReactionForce", 100, 100, 0, 8, 0, 20, functionSignature="GetReactionForce (timeStep)")]
	public class GlyphJoint2DGetReactionForce : GlyphOp {
		public Joint2D _refTarget;
		[GlyphDataSocket(typeof(Joint2D), true, "Joint2D", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public System.Single local_timeStep;
		[GlyphDataSocket(typeof(System.Single), true, "timeStep", "local_timeStep", false, true, false)]
		public GlyphDataSocket timeStepSocket;

		public Vector2 retValue;
		[GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<Joint2D>();
			if (timeStepSocket.isItemActive) {
				local_timeStep = timeStepSocket.GetData<System.Single>();
			}

			// retValue changes only once this line runs, so an execution that throws on a missing
			// target leaves the previous force on the plug.
			retValue = _refTarget.GetReactionForce(local_timeStep);

            return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			// Unlike the property tooltips, this one ends with a single line break.
			return "Vector2 Joint2D.GetReactionForce(Float timeStep)\r\n\r\n"+"Gets the reaction force of the joint given the specified timeStep.\r\n\r\ntimeStepThe time to calculate the reaction force for.\r\nThe reaction force of the joint in the specified timeStep."+"\r\n";
		}
		
	}
}
}
