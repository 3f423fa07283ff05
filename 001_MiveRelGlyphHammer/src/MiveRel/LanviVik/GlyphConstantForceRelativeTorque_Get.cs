/*
 * Outputs a ConstantForce's relativeTorque to other nodes. The plug attribute names
 * relativeTorque_GetData, which fetches the component from its socket each time it is asked and
 * returns the vector boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/RelativeTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RelativeTorque_Get")]
	public class GlyphConstantForceRelativeTorque_Get : GlyphNoOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "relativeTorque_GetData", true, "relativeTorque", false, false)]
		public GlyphDataPlug relativeTorquePlug;
		public object relativeTorque_GetData()
		{
			// If the component input is inactive, the method throws instead of returning a
			// default.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			return _refTarget.relativeTorque;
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
