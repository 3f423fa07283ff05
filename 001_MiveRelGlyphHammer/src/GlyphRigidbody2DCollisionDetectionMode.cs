/*
 * Graph node that assigns Rigidbody2D.collisionDetectionMode. Execute checks that the target
 * socket is active, takes the mode from its socket when that socket is active, writes it to the
 * body, and then returns whatever base.Execute supplies.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(CollisionDetectionMode2D))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/CollisionDetectionMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CollisionDetectionMode_Set")]
	public class GlyphRigidbody2DCollisionDetectionMode : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Holds the mode to write. It starts at the enum's zero value and is overwritten only when
		/// collisionDetectionModeSocket is active.
		/// </summary>
		public CollisionDetectionMode2D local_collisionDetectionMode;
		[GlyphDataSocketAttribute(typeof(CollisionDetectionMode2D), true, "collisionDetectionMode", "local_collisionDetectionMode", false, true, false)]
		public GlyphDataSocket collisionDetectionModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			if (collisionDetectionModeSocket.isItemActive)
			{
				local_collisionDetectionMode = collisionDetectionModeSocket.GetData<CollisionDetectionMode2D>();
			}

			// The write is unconditional. With an unconnected mode socket, the body is set to the
			// last pulled mode, or to the zero value on a fresh node.
			_refTarget.collisionDetectionMode = local_collisionDetectionMode;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "collisionDetectionMode\r\n\r\nThe method used by the physics engine to check if two objects have collided.\r\n\r\n";
		}
	}
}
