/*
 * Applies a JointDrive to a ConfigurableJoint's zDrive on execution. The joint is taken from the
 * priority socket and the drive from a second socket or the retained local_zDrive, and then the
 * base Execute carries the flow onward.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint), typeof(JointDrive))]
	[GlyphNode("Physics/ConfigurableJoint/ZDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZDrive_Set")]
	public class GlyphConfigurableJointZDrive : GlyphOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public JointDrive local_zDrive = new JointDrive();
		[GlyphDataSocket(typeof(JointDrive), true, "zDrive", null, false, true, false)]
		public GlyphDataSocket zDriveSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive joint socket raises an exception before anything is assigned.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			// Unconnected input reuses whatever local_zDrive last held, which is the
			// zero-initialized drive if no value was ever fetched.
			if (zDriveSocket.isItemActive) local_zDrive = (JointDrive)zDriveSocket.GetData<JointDrive>();
			_refTarget.zDrive = local_zDrive;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "zDrive\r\n" +
					"\r\n" +
					"Definition of how the joint's movement will behave along its local Z axis.\r\n" +
					"\r\n" +
					"";
		}
	}
}
