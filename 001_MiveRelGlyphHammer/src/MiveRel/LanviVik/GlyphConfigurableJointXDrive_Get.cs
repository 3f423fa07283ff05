/*
 * Reads a ConfigurableJoint's xDrive for other nodes. The plug attribute names xDrive_GetData as
 * its source, and that method fetches the joint from the socket on each call and returns the drive
 * boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint))]
	[GlyphSupportsSocket(typeof(JointDrive))]
	[GlyphNode("Physics/ConfigurableJoint/XDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "XDrive_Get")]
	public class GlyphConfigurableJointXDrive_Get : GlyphNoOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(JointDrive), "xDrive_GetData", true, "xDrive", false, false)]
		public GlyphDataPlug xDrivePlug;
		public object xDrive_GetData()
		{
			// An inactive joint socket throws instead of yielding a default drive.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			return _refTarget.xDrive;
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
