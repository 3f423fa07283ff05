/*
 * Copies a JointDrive onto the xDrive of a ConfigurableJoint when the node executes. The joint
 * comes from the priority socket, and the drive from a second socket or from the stored
 * local_xDrive. Control then passes to the base Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint), typeof(JointDrive))]
	[GlyphNode("Physics/ConfigurableJoint/XDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "XDrive_Set")]
	public class GlyphConfigurableJointXDrive : GlyphOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public JointDrive local_xDrive = new JointDrive();
		[GlyphDataSocket(typeof(JointDrive), true, "xDrive", null, false, true, false)]
		public GlyphDataSocket xDriveSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing joint input throws before any property is touched.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			// With the drive input unconnected, the last fetched drive is written again, or the
			// zero-initialized default on a first run.
			if (xDriveSocket.isItemActive) local_xDrive = (JointDrive)xDriveSocket.GetData<JointDrive>();
			_refTarget.xDrive = local_xDrive;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "xDrive\r\n" +
					"\r\n" +
					"Definition of how the joint's movement will behave along its local X axis.\r\n" +
					"\r\n" +
					"";
		}
	}
}
