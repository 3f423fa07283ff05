/*
 * Writes a new lower limit into a JointLimits value as a node-graph step: the required JointLimits
 * input is copied in, min comes from the float socket when active or else from local_min, and the
 * changed copy is offered on the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointLimits/Min", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Min_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointLimits),typeof(float)})]
	public class GlyphJointLimitsMin : GlyphOp
	{
		public JointLimits _refTarget;
		[GlyphDataSocket(typeof(JointLimits), true, label: "JointLimits", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointLimits), "ResultGetData", true, "JointLimits")]
		public GlyphDataPlug result;
		
		public float local_min;
		[GlyphDataSocket(typeof(float), true, label: "min", dataFieldName: "local_min")]
		public GlyphDataSocket minSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointLimits>();
			// An inactive min socket leaves local_min as stored, so a field value of -30 makes
			// every run set min to -30.
			if (minSocket.isItemActive) {
				local_min = minSocket.GetData<float>();
			}
			_refTarget.min = local_min;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "min\r\n\r\nThe lower angular limit (in degrees) of the joint.\r\n\r\n";
		}
 	}
}
