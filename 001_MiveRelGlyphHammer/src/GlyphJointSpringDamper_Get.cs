/*
 * Provides the damper of a connected JointSpring as a float plug, computed on demand by
 * damper_GetData; the node itself takes no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointSpring/Damper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Damper_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointSpring)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
	public class GlyphJointSpringDamper_Get : GlyphNoOp
	{
		public JointSpring _refTarget;
		[GlyphDataSocket(typeof(JointSpring), true, label: "JointSpring", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), label: "damper", getDataName: "damper_GetData")]
		public GlyphDataPlug damperPlug;
		// Its name is given as a string in the plug attribute, so the two must stay in step for
		// the plug to find it.
		public object damper_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointSpring>();
			return _refTarget.damper;
		}
		public override string GetTooltip() {
			return "damper\r\n\r\nThe damper force uses to dampen the spring.\r\n\r\n";
		}
	}
}
