/*
 * Exposes a ConstantForce's force vector as output data through force_GetData, which is named in
 * the plug attribute. That method fetches the component from its socket on every call and returns
 * the vector boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(ConstantForce))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/Force", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Force_Get")]
	public class GlyphConstantForceForce_Get : GlyphNoOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "force_GetData", true, "force", false, false)]
		public GlyphDataPlug forcePlug;
		public object force_GetData()
		{
			// With no active component input the read throws instead of returning a zero vector.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			return _refTarget.force;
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
