/*
 * Writes a JointDrive into a ConfigurableJoint's yDrive on execution. The joint comes from the
 * priority socket and the drive from its own socket or the kept local_yDrive, after which the base
 * Execute continues the flow.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint), typeof(JointDrive))]
	[GlyphNode("Physics/ConfigurableJoint/YDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YDrive_Set")]
	public class GlyphConfigurableJointYDrive : GlyphOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public JointDrive local_yDrive = new JointDrive();
		[GlyphDataSocket(typeof(JointDrive), true, "yDrive", null, false, true, false)]
		public GlyphDataSocket yDriveSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active joint input the node throws and the joint is left unchanged.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			// The local field persists between runs, so an unconnected input reapplies the
			// previous drive, or the zero-initialized default the first time.
			if (yDriveSocket.isItemActive) local_yDrive = (JointDrive)yDriveSocket.GetData<JointDrive>();
			_refTarget.yDrive = local_yDrive;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "yDrive\r\n" +
					"\r\n" +
					"Definition of how the joint's movement will behave along its local Y axis.\r\n" +
					"\r\n" +
					"";
		}
	}
}
