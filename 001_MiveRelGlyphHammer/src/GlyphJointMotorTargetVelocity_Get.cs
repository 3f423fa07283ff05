/*
 * Reads targetVelocity from a connected JointMotor and offers it as a float plug; the node does no
 * execution work, and the value is fetched only when targetVelocity_GetData is called for the
 * plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointMotor/TargetVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetVelocity_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointMotor)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
	public class GlyphJointMotorTargetVelocity_Get : GlyphNoOp
	{
		public JointMotor _refTarget;
		[GlyphDataSocket(typeof(JointMotor), true, label: "JointMotor", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), label: "targetVelocity", getDataName: "targetVelocity_GetData")]
		public GlyphDataPlug targetVelocityPlug;
		public object targetVelocity_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			// Rereading on each call means a JointMotor changed upstream is reflected the next
			// time the plug is pulled.
			_refTarget = _refTargetSocket.GetData<JointMotor>();
			return _refTarget.targetVelocity;
		}
		public override string GetTooltip() {
			return "targetVelocity\r\n\r\nThe motor will apply a force up to force to achieve targetVelocity.\r\n\r\n";
		}
	}
}
