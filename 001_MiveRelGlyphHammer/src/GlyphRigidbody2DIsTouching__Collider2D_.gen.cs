using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bool Rigidbody2D.IsTouching(Collider2D collider)
	/// 
	/// Checks whether the collider  is touching any of the collider(s) attached to this rigidbody or not.
	/// 
	/// colliderThe collider to check if it is touching any of the collider(s) attached to this rigidbody.
	/// Whether the collider is touching any of the collider(s) attached to this rigidbody or not.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Collider2D))]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphNode("Physics/Rigidbody2D/IsTouching", functionSignature="IsTouching (collider)")]
	public class GlyphRigidbody2DIsTouching : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Collider2D local_collider;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider", null)]
		public GlyphDataSocket colliderSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The rigidbody socket is mandatory, while the collider socket below is optional.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// If the collider socket is inactive, the value from the previous run is kept, or null
			// if the node has never read one.
			if (colliderSocket.isItemActive) { local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();}
			
            // The collider passed here may be null or left over from an earlier run.
            retValue = _refTarget.IsTouching(local_collider);
			
			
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
			return 	@"Bool Rigidbody2D.IsTouching(Collider2D collider)

Checks whether the collider  is touching any of the collider(s) attached to this rigidbody or not.

colliderThe collider to check if it is touching any of the collider(s) attached to this rigidbody.
Whether the collider is touching any of the collider(s) attached to this rigidbody or not.
";
		}
	}
}
