/*
 * Offers a ConfigurableJoint's yDrive as output data. The plug attribute refers to yDrive_GetData
 * by name, and that method pulls the joint from the socket each time and returns its drive boxed
 * as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint))]
	[GlyphSupportsSocket(typeof(JointDrive))]
	[GlyphNode("Physics/ConfigurableJoint/YDrive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YDrive_Get")]
	public class GlyphConfigurableJointYDrive_Get : GlyphNoOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(JointDrive), "yDrive_GetData", true, "yDrive", false, false)]
		public GlyphDataPlug yDrivePlug;
		public object yDrive_GetData()
		{
			// No active joint input means an exception, not an empty drive.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			return _refTarget.yDrive;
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
