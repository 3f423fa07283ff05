/*
 * Makes a ConstantForce's torque available as output data. torque_GetData, named in the plug
 * attribute, looks up the component in its socket on every call and returns the vector boxed as an
 * object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/Torque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Torque_Get")]
	public class GlyphConstantForceTorque_Get : GlyphNoOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "torque_GetData", true, "torque", false, false)]
		public GlyphDataPlug torquePlug;
		public object torque_GetData()
		{
			// An inactive component socket makes the read throw rather than produce a zero vector.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			return _refTarget.torque;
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
