/*
 * Puts a ConfigurableJointMotion into a ConfigurableJoint's zMotion during execution. The joint is
 * read from the priority socket and the motion from a second socket or the stored local_zMotion,
 * before the base Execute continues.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint), typeof(ConfigurableJointMotion))]
	[GlyphNode("Physics/ConfigurableJoint/ZMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ZMotion_Set")]
	public class GlyphConfigurableJointZMotion : GlyphOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public ConfigurableJointMotion local_zMotion = new ConfigurableJointMotion();
		/// <summary>
		/// The fourth argument repeats the local_zMotion field name; renaming only one of them
		/// breaks the match.
		/// </summary>
		[GlyphDataSocket(typeof(ConfigurableJointMotion), true, "zMotion", "local_zMotion", false, true, false)]
		public GlyphDataSocket zMotionSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			// An unconnected socket leaves the stored value in place, which is the enum's zero
			// value until a connected run overwrites it.
			if (zMotionSocket.isItemActive) local_zMotion = (ConfigurableJointMotion)zMotionSocket.GetData<ConfigurableJointMotion>();
			_refTarget.zMotion = local_zMotion;
			return base.Execute(addl);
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
