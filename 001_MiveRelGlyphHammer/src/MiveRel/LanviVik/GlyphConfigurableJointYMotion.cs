/*
 * Sets a ConfigurableJoint's yMotion when the node runs. It reads the joint from the priority
 * socket and the motion from a second socket, falling back on the stored local_yMotion, then
 * passes control on through the base Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint), typeof(ConfigurableJointMotion))]
	[GlyphNode("Physics/ConfigurableJoint/YMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "YMotion_Set")]
	public class GlyphConfigurableJointYMotion : GlyphOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public ConfigurableJointMotion local_yMotion = new ConfigurableJointMotion();
		/// <summary>
		/// The string "local_yMotion" matches the field below it by name, so the two must be
		/// renamed together.
		/// </summary>
		[GlyphDataSocket(typeof(ConfigurableJointMotion), true, "yMotion", "local_yMotion", false, true, false)]
		public GlyphDataSocket yMotionSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			// Without a connection the stored motion is applied unchanged; before any connected
			// run that is the enum's zero value.
			if (yMotionSocket.isItemActive) local_yMotion = (ConfigurableJointMotion)yMotionSocket.GetData<ConfigurableJointMotion>();
			_refTarget.yMotion = local_yMotion;
			return base.Execute(addl);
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
