/*
 * Writes a float into the radius of a CapsuleCollider each time the node executes. Execute
 * resolves the collider from the priority socket, takes the radius from its own socket when that
 * socket is active, assigns it, and returns the execution plugs from base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CapsuleCollider), typeof(float))]
	[GlyphNode("Physics/CapsuleCollider/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Set")]
	public class GlyphCapsuleColliderRadius : GlyphOp
	{
		/// <summary>
		/// Holds the collider resolved by the last Execute; every run overwrites it.
		/// </summary>
		public CapsuleCollider _refTarget;
		[GlyphDataSocket(typeof(CapsuleCollider), true, "CapsuleCollider", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_radius;
		[GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CapsuleCollider>();
			// An inactive radius socket leaves local_radius as it was, so the last wired value is
			// written again, or 0 if the field was never assigned.
			if (radiusSocket.isItemActive) local_radius = radiusSocket.GetData<float>();

			_refTarget.radius = local_radius;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "radius\r\n\r\nThe radius of the sphere, measured in the object's local space.\r\n\r\n";
		}
	}
}
