/*
 * Reads the spring value of a connected JointSpring as a float plug through spring_GetData, which
 * runs on each pull; there is no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointSpring/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointSpring)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
	public class GlyphJointSpringSpring_Get : GlyphNoOp
	{
		public JointSpring _refTarget;
		[GlyphDataSocket(typeof(JointSpring), true, label: "JointSpring", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), label: "spring", getDataName: "spring_GetData")]
		public GlyphDataPlug springPlug;
		public object spring_GetData() {
			// An inactive JointSpring socket, for example a disconnected input, throws
			// GlyphInvalidDataException here rather than returning 0.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointSpring>();
			return _refTarget.spring;
		}
		public override string GetTooltip() {
			return "spring\r\n\r\nThe spring forces used to reach the target position.\r\n\r\n";
		}
	}
}
