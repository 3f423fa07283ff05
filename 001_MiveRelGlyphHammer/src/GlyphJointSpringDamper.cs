/*
 * Writes a damper value into a JointSpring as one execution step of a node graph, taking it from
 * the float socket when active and from local_damper otherwise, after insisting that the
 * JointSpring input is active.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/JointSpring/Damper", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Damper_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(JointSpring),typeof(float)})]
	public class GlyphJointSpringDamper : GlyphOp
	{
		public JointSpring _refTarget;
		[GlyphDataSocket(typeof(JointSpring), true, label: "JointSpring", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(JointSpring), "ResultGetData", true, "JointSpring")]
		public GlyphDataPlug result;
		
		public float local_damper;
		[GlyphDataSocket(typeof(float), true, label: "damper", dataFieldName: "local_damper")]
		public GlyphDataSocket damperSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Checked before the damper socket is read, so a missing JointSpring throws even when
			// a damper value is connected.
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<JointSpring>();
			if (damperSocket.isItemActive) {
				local_damper = damperSocket.GetData<float>();
			}
			_refTarget.damper = local_damper;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "damper\r\n\r\nThe damper force uses to dampen the spring.\r\n\r\n";
		}
 	}
}
