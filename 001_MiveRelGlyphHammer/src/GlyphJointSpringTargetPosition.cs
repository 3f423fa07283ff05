/*
 * Sets targetPosition on a JointSpring as a node-graph step. Execute requires the JointSpring
 * input, takes the position from the float socket when it is active and otherwise reuses
 * local_targetPosition, writes it into the node's copy and passes control on.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointSpring/TargetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetPosition_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointSpring),typeof(float)})]
	public class GlyphJointSpringTargetPosition : GlyphOp
	{
		public JointSpring _refTarget;
		[GlyphDataSocket(typeof(JointSpring), true, label: "JointSpring", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointSpring), "ResultGetData", true, "JointSpring")]
		public GlyphDataPlug result;
		
		public float local_targetPosition;
		[GlyphDataSocket(typeof(float), true, label: "targetPosition", dataFieldName: "local_targetPosition")]
		public GlyphDataSocket targetPositionSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointSpring>();
			// A socket read also overwrites local_targetPosition, so if the socket is inactive on
			// a later run the last value read, say 90, is reused.
			if (targetPositionSocket.isItemActive) {
				local_targetPosition = targetPositionSocket.GetData<float>();
			}
			_refTarget.targetPosition = local_targetPosition;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "targetPosition\r\n\r\nThe target position the joint attempts to reach.\r\n\r\n";
		}
 	}
}
