/*
 * Writes a Vector3 into a ConstantForce's torque on execution. It reads the component from the
 * priority socket and the torque from a second socket or the retained local_torque, then passes
 * control to the base Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce), typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/Torque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Torque_Set")]
	public class GlyphConstantForceTorque : GlyphOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector3 local_torque = new Vector3();
		[GlyphDataSocket(typeof(Vector3), true, "torque", "local_torque", false, true, false)]
		public GlyphDataSocket torqueSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			// An unconnected torque input on the first run leaves local_torque at (0, 0, 0), so
			// the component's torque becomes zero.
			if (torqueSocket.isItemActive) local_torque = (Vector3)torqueSocket.GetData<Vector3>();
			_refTarget.torque = local_torque;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "torque\r\n" +
					"\r\n" +
					"The torque applied to the rigidbody every frame.\r\n" +
					"\r\n" +
					"";
		}
	}
}
