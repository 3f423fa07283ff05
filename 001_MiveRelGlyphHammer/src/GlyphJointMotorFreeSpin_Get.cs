/*
 * Exposes the freeSpin flag of a connected JointMotor as a bool plug, read lazily through
 * freeSpin_GetData rather than during execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointMotor/FreeSpin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FreeSpin_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointMotor)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(bool)})]
	public class GlyphJointMotorFreeSpin_Get : GlyphNoOp
	{
		public JointMotor _refTarget;
		[GlyphDataSocket(typeof(JointMotor), true, label: "JointMotor", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(bool), label: "freeSpin", getDataName: "freeSpin_GetData")]
		public GlyphDataPlug freeSpinPlug;
		// Throws GlyphInvalidDataException when the JointMotor socket is inactive, so a consumer
		// of freeSpin fails instead of getting a default false value.
		public object freeSpin_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointMotor>();
			return _refTarget.freeSpin;
		}
		public override string GetTooltip() {
			return "freeSpin\r\n\r\nIf freeSpin is enabled the motor will only accelerate but never slow down.\r\n\r\n";
		}
	}
}
