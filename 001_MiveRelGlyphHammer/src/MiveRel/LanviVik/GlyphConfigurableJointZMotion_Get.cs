/*
 * Hands a ConfigurableJoint's zMotion to other nodes. The plug attribute names zMotion_GetData,
 * which resolves the joint from its socket each time and returns the motion boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Same menu path as the setter; functionSignature ZMotion_Get distinguishes this node.
	/// </summary>
	[GlyphSupportsPlug(typeof(ConfigurableJoint))]
	[GlyphSupportsSocket(typeof(ConfigurableJointMotion))]
	[GlyphNode("Physics/ConfigurableJoint/ZMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZMotion_Get")]
	public class GlyphConfigurableJointZMotion_Get : GlyphNoOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(ConfigurableJointMotion), "zMotion_GetData", true, "zMotion", false, false)]
		public GlyphDataPlug zMotionPlug;
		public object zMotion_GetData()
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			return _refTarget.zMotion;
		}
		public override string GetTooltip() {

			return "zMotion\r\n" +
					"\r\n" +
					"Allow movement along the Z axis to be Free, completely Locked, or Limited according to Linear Limit.\r\n" +
					"\r\n" +
					"";
		}
	}
}
