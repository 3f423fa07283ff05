/*
 * Sets the force of a JointMotor value as a node-graph step. Execute requires the JointMotor
 * input, uses the float socket's value when that socket is active and the stored local_force
 * otherwise, and writes it into the node's copy before passing control on.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointMotor/Force", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Force_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointMotor),typeof(float)})]
	public class GlyphJointMotorForce : GlyphOp
	{
		// JointMotor is a struct, so the change lives in this copy and reaches other nodes through
		// result.
		public JointMotor _refTarget;
		[GlyphDataSocket(typeof(JointMotor), true, label: "JointMotor", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointMotor), "ResultGetData", true, "JointMotor")]
		public GlyphDataPlug result;
		
		public float local_force;
		[GlyphDataSocket(typeof(float), true, label: "force", dataFieldName: "local_force")]
		public GlyphDataSocket forceSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointMotor>();
			if (forceSocket.isItemActive) {
				local_force = forceSocket.GetData<float>();
			}
			_refTarget.force = local_force;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "force\r\n\r\nThe motor will apply a force.\r\n\r\n";
		}
 	}
}
