/*
 * Sets a ConstantForce's relativeForce when the node runs. It takes the component from the
 * priority socket and the vector from its own socket or the kept local_relativeForce, then lets
 * the base Execute continue.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce), typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/RelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RelativeForce_Set")]
	public class GlyphConstantForceRelativeForce : GlyphOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector3 local_relativeForce = new Vector3();
		[GlyphDataSocket(typeof(Vector3), true, "relativeForce", "local_relativeForce", false, true, false)]
		public GlyphDataSocket relativeForceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing component input throws and nothing is written.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			// The field survives between runs: connect (1, 2, 3) once and then disconnect, and the
			// next run writes (1, 2, 3) again rather than zero.
			if (relativeForceSocket.isItemActive) local_relativeForce = (Vector3)relativeForceSocket.GetData<Vector3>();
			_refTarget.relativeForce = local_relativeForce;
			return base.Execute(addl);
		}
		public override string GetTooltip() {

			return "relativeForce\r\n" +
					"\r\n" +
					"The force - relative to the rigid bodies coordinate system - applied every frame.\r\n" +
					"\r\n" +
					"";
		}
	}
}
