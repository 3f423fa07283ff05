/*
 * Exposes the targetPosition of a connected JointSpring as a float plug; targetPosition_GetData
 * computes it whenever the plug is read, and the node takes no part in execution flow.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointSpring/TargetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetPosition_Get")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointSpring)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
	public class GlyphJointSpringTargetPosition_Get : GlyphNoOp
	{
		public JointSpring _refTarget;
		[GlyphDataSocket(typeof(JointSpring), true, label: "JointSpring", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug(typeof(float), label: "targetPosition", getDataName: "targetPosition_GetData")]
		public GlyphDataPlug targetPositionPlug;
		public object targetPosition_GetData() {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			// Overwrites the cached copy on every call, so _refTarget holds the spring from the
			// latest pull.
			_refTarget = _refTargetSocket.GetData<JointSpring>();
			return _refTarget.targetPosition;
		}
		public override string GetTooltip() {
			return "targetPosition\r\n\r\nThe target position the joint attempts to reach.\r\n\r\n";
		}
	}
}
