/*
 * Provides a ConstantForce's relativeForce as data. relativeForce_GetData, named by the plug
 * attribute, reads the component from its socket on each call and returns the vector boxed as an
 * object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// This node shares its menu path with the setter; functionSignature RelativeForce_Get tells
	/// the two apart.
	/// </summary>
	[GlyphSupportsPlug(typeof(ConstantForce))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Physics/ConstantForce/RelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RelativeForce_Get")]
	public class GlyphConstantForceRelativeForce_Get : GlyphNoOp
	{
		public ConstantForce _refTarget;
		[GlyphDataSocket(typeof(ConstantForce), true, "ConstantForce", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector3), "relativeForce_GetData", true, "relativeForce", false, false)]
		public GlyphDataPlug relativeForcePlug;
		public object relativeForce_GetData()
		{
			// An inactive component socket throws rather than giving back a zero vector.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<ConstantForce>();
			return _refTarget.relativeForce;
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
