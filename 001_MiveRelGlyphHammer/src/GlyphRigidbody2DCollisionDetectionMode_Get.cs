/*
 * Read-only counterpart of the collision detection mode setter. A data plug exposes the body's
 * current CollisionDetectionMode2D, read fresh each time the plug is queried.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D))]
	[GlyphSupportsSocket(typeof(CollisionDetectionMode2D))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/CollisionDetectionMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CollisionDetectionMode_Get")]
	public class GlyphRigidbody2DCollisionDetectionMode_Get : GlyphNoOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//Return Plug
		[GlyphDataPlugAttribute(typeof(CollisionDetectionMode2D), "collisionDetectionMode_GetData", true, "collisionDetectionMode", false, false)]
		public GlyphDataPlug collisionDetectionModePlug;

		/// <summary>
		/// Re-reads the target socket on each call, so a reconnected body takes effect immediately.
		/// It throws GlyphInvalidDataException when the socket is inactive and otherwise returns
		/// the mode boxed as object.
		/// </summary>
		public object collisionDetectionMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();


			return _refTarget.collisionDetectionMode;
		}

		public override string GetTooltip()
		{
			return "collisionDetectionMode\r\n\r\nThe method used by the physics engine to check if two objects have collided.\r\n\r\n";
		}
	}
}
