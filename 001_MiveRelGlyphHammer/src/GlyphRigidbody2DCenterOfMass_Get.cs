/*
 * Exposes Rigidbody2D.centerOfMass as a data plug on a node that has no Execute of its own. The
 * value is read on demand through centerOfMass_GetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D))]
	[GlyphSupportsSocket(typeof(Vector2))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/CenterOfMass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CenterOfMass_Get")]
	public class GlyphRigidbody2DCenterOfMass_Get : GlyphNoOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//Return Plug
		[GlyphDataPlugAttribute(typeof(Vector2), "centerOfMass_GetData", true, "centerOfMass", false, false)]
		public GlyphDataPlug centerOfMassPlug;

		/// <summary>
		/// Resolves the target on every call and returns the body's current center of mass boxed as
		/// object. It throws GlyphInvalidDataException when the target socket is inactive, so a
		/// reader never gets a fallback value.
		/// </summary>
		public object centerOfMass_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();


			return _refTarget.centerOfMass;
		}

		public override string GetTooltip()
		{
			return "centerOfMass\r\n\r\nThe center of mass of the rigidBody in local space.\r\n\r\n";
		}
	}
}
