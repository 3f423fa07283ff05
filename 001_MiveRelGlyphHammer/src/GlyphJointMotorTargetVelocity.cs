/*
 * Sets the targetVelocity of a JointMotor value as a graph step. Execute checks that the
 * JointMotor input is active, picks the velocity from its float socket when connected and from
 * local_targetVelocity otherwise, stores it in the node's copy and continues through the base
 * Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointMotor/TargetVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetVelocity_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointMotor),typeof(float)})]
	public class GlyphJointMotorTargetVelocity : GlyphOp
	{
		public JointMotor _refTarget;
		[GlyphDataSocket(typeof(JointMotor), true, label: "JointMotor", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the boxed copy held in _refTarget, so it reflects the last Execute, not the
		// input's current value.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointMotor), "ResultGetData", true, "JointMotor")]
		public GlyphDataPlug result;
		
		public float local_targetVelocity;
		[GlyphDataSocket(typeof(float), true, label: "targetVelocity", dataFieldName: "local_targetVelocity")]
		public GlyphDataSocket targetVelocitySocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointMotor>();
			if (targetVelocitySocket.isItemActive) {
				local_targetVelocity = targetVelocitySocket.GetData<float>();
			}
			_refTarget.targetVelocity = local_targetVelocity;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "targetVelocity\r\n\r\nThe motor will apply a force up to force to achieve targetVelocity.\r\n\r\n";
		}
 	}
}
