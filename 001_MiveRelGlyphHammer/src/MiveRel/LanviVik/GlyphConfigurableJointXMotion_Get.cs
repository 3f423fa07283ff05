/*
 * Supplies a ConfigurableJoint's current xMotion to other nodes. The data plug points at
 * xMotion_GetData by name, and that method resolves the joint from its socket on each call and
 * returns the enum boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The menu path matches the setter node's; the functionSignature value is what separates
	/// XMotion_Get from XMotion_Set.
	/// </summary>
	[GlyphSupportsPlug(typeof(ConfigurableJoint))]
	[GlyphSupportsSocket(typeof(ConfigurableJointMotion))]
	[GlyphNode("Physics/ConfigurableJoint/XMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "XMotion_Get")]
	public class GlyphConfigurableJointXMotion_Get : GlyphNoOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(ConfigurableJointMotion), "xMotion_GetData", true, "xMotion", false, false)]
		public GlyphDataPlug xMotionPlug;
		public object xMotion_GetData()
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			return _refTarget.xMotion;
		}
		public override string GetTooltip() {

			return "xMotion\r\n" +
					"\r\n" +
					"Allow movement along the X axis to be Free, completely Locked, or Limited according to Linear Limit.\r\n" +
					"\r\n" +
					"";
		}
	}
}
