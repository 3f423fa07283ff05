/*
 * Supplies the force of a connected JointMotor value as a float plug; the node has no execution
 * step and computes the value on each pull through force_GetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointMotor/Force", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Force_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointMotor)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
	public class GlyphJointMotorForce_Get : GlyphNoOp
	{
		public JointMotor _refTarget;
		[GlyphDataSocket(typeof(JointMotor), true, label: "JointMotor", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), label: "force", getDataName: "force_GetData")]
		public GlyphDataPlug forcePlug;
		public object force_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			// The copy is refreshed on every pull, so the plug reports the input's force as it is
			// at that moment.
			_refTarget = _refTargetSocket.GetData<JointMotor>();
			return _refTarget.force;
		}
		public override string GetTooltip() {
			return "force\r\n\r\nThe motor will apply a force.\r\n\r\n";
		}
	}
}
