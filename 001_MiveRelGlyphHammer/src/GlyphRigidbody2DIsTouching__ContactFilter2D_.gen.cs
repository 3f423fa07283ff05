using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bool Rigidbody2D.IsTouching(ContactFilter2D contactFilter)
	/// 
	/// Checks whether any collider is touching any of the collider(s) attached to this rigidbody or not with the results filtered by the ContactFilter2D.
	/// 
	/// contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
	/// Whether any collider is touching any of the collider(s) attached to this rigidbody or not.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.ContactFilter2D))]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphNode("Physics/Rigidbody2D/IsTouching", functionSignature="IsTouching (contactFilter)")]
	public class GlyphRigidbody2DIsTouching_2 : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null)]
		public GlyphDataSocket contactFilterSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws when the target socket is inactive, so retValue keeps its earlier value.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// An inactive socket leaves local_contactFilter at its last value, or the default
			// struct on the first run.
			if (contactFilterSocket.isItemActive) { local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();}
			
            // The result reflects contacts as of the last physics step, not this call.
            retValue = _refTarget.IsTouching(local_contactFilter);
			
			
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
			return 	@"Bool Rigidbody2D.IsTouching(ContactFilter2D contactFilter)

Checks whether any collider is touching any of the collider(s) attached to this rigidbody or not with the results filtered by the ContactFilter2D.

contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
Whether any collider is touching any of the collider(s) attached to this rigidbody or not.
";
		}
	}
}
