/*
 * Assigns a ConfigurableJointMotion to a ConfigurableJoint's xMotion during execution. It takes
 * the joint from the priority socket and the motion from a second socket or the stored
 * local_xMotion, then hands control to the base Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConfigurableJoint), typeof(ConfigurableJointMotion))]
	[GlyphNode("Physics/ConfigurableJoint/XMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "XMotion_Set")]
	public class GlyphConfigurableJointXMotion : GlyphOp
	{
		public ConfigurableJoint _refTarget;
		[GlyphDataSocket(typeof(ConfigurableJoint), true, "ConfigurableJoint", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public ConfigurableJointMotion local_xMotion = new ConfigurableJointMotion();
		/// <summary>
		/// The fourth argument equals the local_xMotion field's name, so renaming the field leaves
		/// the two out of step.
		/// </summary>
		[GlyphDataSocket(typeof(ConfigurableJointMotion), true, "xMotion", "local_xMotion", false, true, false)]
		public GlyphDataSocket xMotionSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConfigurableJoint>();
			// Left unconnected, the stored value is written, which is the enum's zero value until
			// a connected run replaces it.
			if (xMotionSocket.isItemActive) local_xMotion = (ConfigurableJointMotion)xMotionSocket.GetData<ConfigurableJointMotion>();
			_refTarget.xMotion = local_xMotion;
			return base.Execute(addl);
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
