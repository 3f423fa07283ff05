/*
 * Writes a new upper limit into a JointLimits value as one step of a node graph. Execute demands
 * the JointLimits input, takes max from the float socket when it is active and otherwise from the
 * stored local_max, then hands control on through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointLimits/Max", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Max_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointLimits),typeof(float)})]
	public class GlyphJointLimitsMax : GlyphOp
	{
		// JointLimits is a struct, so this is the node's own copy; later nodes see the changed max
		// only through result.
		public JointLimits _refTarget;
		[GlyphDataSocket(typeof(JointLimits), true, label: "JointLimits", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointLimits), "ResultGetData", true, "JointLimits")]
		public GlyphDataPlug result;
		
		public float local_max;
		[GlyphDataSocket(typeof(float), true, label: "max", dataFieldName: "local_max")]
		public GlyphDataSocket maxSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointLimits>();
			if (maxSocket.isItemActive) {
				local_max = maxSocket.GetData<float>();
			}
			_refTarget.max = local_max;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "max\r\n\r\nThe upper angular limit (in degrees) of the joint.\r\n\r\n";
		}
 	}
}
