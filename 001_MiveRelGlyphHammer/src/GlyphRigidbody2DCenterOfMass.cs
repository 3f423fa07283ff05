/*
 * Graph node that sets Rigidbody2D.centerOfMass. Execute requires an active target socket,
 * optionally pulls a new Vector2 from the centerOfMass socket, assigns it to the body, and then
 * continues through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(Vector2))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/CenterOfMass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CenterOfMass_Set")]
	public class GlyphRigidbody2DCenterOfMass : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector2 local_centerOfMass;
		[GlyphDataSocketAttribute(typeof(Vector2), true, "centerOfMass", "local_centerOfMass", false, true, false)]
		public GlyphDataSocket centerOfMassSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			if (centerOfMassSocket.isItemActive)
			{
				local_centerOfMass = centerOfMassSocket.GetData<Vector2>();
			}

			// The assignment happens even when the value socket is inactive. The body then
			// receives local_centerOfMass as it stands, which is Vector2.zero if nothing was ever
			// pulled.
			_refTarget.centerOfMass = local_centerOfMass;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "centerOfMass\r\n\r\nThe center of mass of the rigidBody in local space.\r\n\r\n";
		}
	}
}
