/*
 * Sets the spring value of a JointSpring during graph execution: the JointSpring input is
 * required, spring comes from the float socket if active or from local_spring, and the changed
 * copy leaves through the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointSpring/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointSpring),typeof(float)})]
	public class GlyphJointSpringSpring : GlyphOp
	{
		public JointSpring _refTarget;
		[GlyphDataSocket(typeof(JointSpring), true, label: "JointSpring", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointSpring), "ResultGetData", true, "JointSpring")]
		public GlyphDataPlug result;
		
		public float local_spring;
		[GlyphDataSocket(typeof(float), true, label: "spring", dataFieldName: "local_spring")]
		public GlyphDataSocket springSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointSpring>();
			if (springSocket.isItemActive) {
				local_spring = springSocket.GetData<float>();
			}
			// Because JointSpring is a struct, this changes only _refTarget; whatever holds the
			// original spring value is not changed by this assignment.
			_refTarget.spring = local_spring;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "spring\r\n\r\nThe spring forces used to reach the target position.\r\n\r\n";
		}
 	}
}
