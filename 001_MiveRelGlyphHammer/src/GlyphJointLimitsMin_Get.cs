/*
 * Reads the lower limit out of a JointLimits value for a node graph; it takes no execution step,
 * and min_GetData runs whenever the min plug is pulled.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointLimits/Min", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Min_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointLimits)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
	public class GlyphJointLimitsMin_Get : GlyphNoOp
	{
		public JointLimits _refTarget;
		[GlyphDataSocket(typeof(JointLimits), true, label: "JointLimits", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), label: "min", getDataName: "min_GetData")]
		public GlyphDataPlug minPlug;
		// Named by string in the plug attribute above, so a rename must change both; each pull
		// rereads the input and throws if it is inactive.
		public object min_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointLimits>();
			return _refTarget.min;
		}
		public override string GetTooltip() {
			return "min\r\n\r\nThe lower angular limit (in degrees) of the joint.\r\n\r\n";
		}
	}
}
