/*
 * Makes a ConfigurableJoint's yMotion available to other nodes. yDrive-style lookup applies here
 * too: the plug attribute names yMotion_GetData, which fetches the joint on every call and returns
 * the enum boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The setter node uses the same menu path; functionSignature YMotion_Get versus YMotion_Set
	/// keeps them apart.
	/// </summary>
	[GlyphSupportsPlug(typeof(ConfigurableJoint))]
	[GlyphSupportsSocket(typeof(ConfigurableJointMotion))]
	[GlyphNode("Physics/ConfigurableJoint/YMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YMotion_Get")]
	public class GlyphConfigurableJointYMotion_Get : GlyphNoOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(ConfigurableJointMotion), "yMotion_GetData", true, "yMotion", false, false)]
		public GlyphDataPlug yMotionPlug;
		public object yMotion_GetData()
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			return _refTarget.yMotion;
		}
		public override string GetTooltip() {

			return "yMotion\r\n" +
					"\r\n" +
					"Allow movement along the Y axis to be Free, completely Locked, or Limited according to Linear Limit.\r\n" +
					"\r\n" +
					"";
		}
	}
}
