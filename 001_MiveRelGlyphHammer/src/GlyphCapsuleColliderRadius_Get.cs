/*
 * Reads the radius of a CapsuleCollider on demand through a data plug rather than through
 * execution flow. Each call to radius_GetData resolves the collider again, so the value is the one
 * current at read time.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CapsuleCollider))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/CapsuleCollider/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Get")]
	public class GlyphCapsuleColliderRadius_Get : GlyphNoOp
	{
		public CapsuleCollider _refTarget;
		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "radius_GetData", true, "radius", false, false)]
		public GlyphDataPlug radiusPlug;
		/// <summary>
		/// The string radius_GetData in the plug attribute above matches this method's name. The
		/// method throws GlyphInvalidDataException when the collider socket is inactive.
		/// </summary>
		public object radius_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			// The float is boxed because the method returns object.
			return _refTarget.radius;
		}

		public override string GetTooltip()
		{
			return "radius\r\n\r\nThe radius of the sphere, measured in the object's local space.\r\n\r\n";
		}
	}
}
