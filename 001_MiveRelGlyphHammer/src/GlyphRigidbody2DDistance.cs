/*
 * Wraps Rigidbody2D.Distance(Collider2D) as an executable node. Execute requires an active target
 * socket, takes the collider from its socket when active, computes the minimum distance between
 * that collider and the body's attached colliders, and stores the ColliderDistance2D in retValue.
 * Control then passes to base.Execute. ResultGetData returns the stored struct for downstream
 * readers.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(Collider2D))]
	[GlyphSupportsSocket(typeof(ColliderDistance2D))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance (collider)")]
	public class GlyphRigidbody2DDistance : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Collider2D local_collider;
		[GlyphDataSocketAttribute(typeof(Collider2D), true, "collider", null, false, true, false)]
		public GlyphDataSocket colliderSocket;

		//Result type
		public ColliderDistance2D retValue; 

		//Return Plug
		[GlyphDataPlugAttribute(typeof(ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			// local_collider is set only from an active socket. Otherwise it keeps its previous
			// reference, or null on a fresh node, and is passed to Distance as is.
			if (colliderSocket.isItemActive)
			{
				local_collider = colliderSocket.GetData<Collider2D>();
			}

			// The result is computed once per Execute and cached. Later reads through the result
			// plug do not recompute it if either body moves.
			retValue = _refTarget.Distance(local_collider);

			return base.Execute(addl);
		}

		/// <summary>
		/// Boxes the ColliderDistance2D from the last Execute; before any run it is the struct's
		/// default value.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "ColliderDistance2D Rigidbody2D.Distance(Collider2D collider)\r\n\r\nCalculates the minimum distance of this collider against all Collider2D attached to this Rigidbody2D.\r\n\r\ncolliderA collider used to calculate the minimum distance against all colliders attached to this Rigidbody2D.\r\nThe minimum distance of collider against all colliders attached to this Rigidbody2D.\r\n";
		}
	}
}
