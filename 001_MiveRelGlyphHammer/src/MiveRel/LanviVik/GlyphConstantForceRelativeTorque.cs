/*
 * Assigns a Vector3 to a ConstantForce's relativeTorque during execution. The component comes from
 * the priority socket and the torque from a second socket or the stored local_relativeTorque, and
 * then the base Execute proceeds.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce), typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/RelativeTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RelativeTorque_Set")]
	public class GlyphConstantForceRelativeTorque : GlyphOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector3 local_relativeTorque = new Vector3();
		/// <summary>
		/// The fourth argument spells out the local_relativeTorque field's name, so the field and
		/// this string must change together.
		/// </summary>
		[GlyphDataSocket(typeof(Vector3), true, "relativeTorque", "local_relativeTorque", false, true, false)]
		public GlyphDataSocket relativeTorqueSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			// Unconnected input writes the stored vector, (0, 0, 0) before any connected run.
			if (relativeTorqueSocket.isItemActive) local_relativeTorque = (Vector3)relativeTorqueSocket.GetData<Vector3>();
			_refTarget.relativeTorque = local_relativeTorque;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "relativeTorque\r\n" +
					"\r\n" +
					"The torque - relative to the rigid bodies coordinate system - applied every frame.\r\n" +
					"\r\n" +
					"";
		}
	}
}
