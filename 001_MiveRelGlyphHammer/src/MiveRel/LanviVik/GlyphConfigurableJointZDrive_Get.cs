/*
 * Publishes a ConfigurableJoint's zDrive as data. zDrive_GetData, named in the plug attribute,
 * looks the joint up in its socket on each call and returns the drive boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint))]
	[GlyphSupportsSocket(typeof(JointDrive))]
	[GlyphNode("Physics/ConfigurableJoint/ZDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZDrive_Get")]
	public class GlyphConfigurableJointZDrive_Get : GlyphNoOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(JointDrive), "zDrive_GetData", true, "zDrive", false, false)]
		public GlyphDataPlug zDrivePlug;
		public object zDrive_GetData()
		{
			// An inactive joint socket makes the read throw instead of returning a default.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			return _refTarget.zDrive;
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
