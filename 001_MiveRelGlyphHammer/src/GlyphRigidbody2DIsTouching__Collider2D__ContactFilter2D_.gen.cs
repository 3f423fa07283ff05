using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bool Rigidbody2D.IsTouching(Collider2D collider, ContactFilter2D contactFilter)
	/// 
	/// Checks whether the collider  is touching any of the collider(s) attached to this rigidbody or not with the results filtered by the ContactFilter2D.
	/// 
	/// colliderThe collider to check if it is touching any of the collider(s) attached to this rigidbody.
	/// contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
	/// Whether the collider is touching any of the collider(s) attached to this rigidbody or not.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D))]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphNode("Physics/Rigidbody2D/IsTouching", functionSignature="IsTouching (collider, contactFilter)")]
	public class GlyphRigidbody2DIsTouching_1 : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Collider2D local_collider;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider", null)]
		public GlyphDataSocket colliderSocket;

        public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null)]
		public GlyphDataSocket contactFilterSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is checked first, so a bad target fails even if the other inputs are
			// valid.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// The collider and filter are each read only when their socket is active; otherwise
			// the previous values are reused.
			if (colliderSocket.isItemActive) { local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();}
			// A default ContactFilter2D struct is passed as is when no filter has ever been
			// supplied.
			if (contactFilterSocket.isItemActive) { local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();}
			
            // Both arguments may be stale from an earlier run if their sockets went inactive.
            retValue = _refTarget.IsTouching(local_collider, local_contactFilter);
			
			
			return base.Execute(addl);
		}

		public bool retValue;
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;

		public override string GetTooltip()
		{
			return 	@"Bool Rigidbody2D.IsTouching(Collider2D collider, ContactFilter2D contactFilter)

Checks whether the collider  is touching any of the collider(s) attached to this rigidbody or not with the results filtered by the ContactFilter2D.

colliderThe collider to check if it is touching any of the collider(s) attached to this rigidbody.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
Whether the collider is touching any of the collider(s) attached to this rigidbody or not.
";
		}
	}
}
