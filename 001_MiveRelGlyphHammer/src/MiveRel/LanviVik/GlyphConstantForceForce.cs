/*
 * Writes a Vector3 into a ConstantForce's force when executed. The component comes from the
 * priority socket and the vector from a second socket or the stored local_force, and then the base
 * Execute takes over.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce), typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/Force", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Force_Set")]
	public class GlyphConstantForceForce : GlyphOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector3 local_force = new Vector3();
		[GlyphDataSocket(typeof(Vector3), true, "force", "local_force", false, true, false)]
		public GlyphDataSocket forceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			// If the force input is unconnected on the first run, local_force is still (0, 0, 0),
			// so the component's force is set to zero.
			if (forceSocket.isItemActive) local_force = (Vector3)forceSocket.GetData<Vector3>();
			_refTarget.force = local_force;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "force\r\n" +
					"\r\n" +
					"The force applied to the rigidbody every frame.\r\n" +
					"\r\n" +
					"";
		}
	}
}
