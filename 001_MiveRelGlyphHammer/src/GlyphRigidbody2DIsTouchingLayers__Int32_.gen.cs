using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bool Rigidbody2D.IsTouchingLayers(Int layerMask)
	/// 
	/// Checks whether any of the collider(s) attached to this rigidbody are touching any colliders on the specified layerMask or not.
	/// 
	/// layerMaskAny colliders on any of these layers count as touching.
	/// Whether any of the collider(s) attached to this rigidbody are touching any colliders on the specified layerMask or not.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphNode("Physics/Rigidbody2D/IsTouchingLayers", functionSignature="IsTouchingLayers (layerMask)")]
	public class GlyphRigidbody2DIsTouchingLayers_1 : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public Int32 local_layerMask;
		[GlyphDataSocket(typeof(Int32), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing rigidbody throws here, before the layer mask is read.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// An inactive socket keeps the stored local_layerMask, which starts at 0 and can be
			// set from the editor through the field name given in the attribute.
			if (layerMaskSocket.isItemActive) { local_layerMask = layerMaskSocket.GetData<Int32>();}
			
            // The mask is a bit set with one bit per layer; 0 selects no layers.
            retValue = _refTarget.IsTouchingLayers(local_layerMask);
			
			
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
			return 	@"Bool Rigidbody2D.IsTouchingLayers(Int layerMask)

Checks whether any of the collider(s) attached to this rigidbody are touching any colliders on the specified layerMask or not.

layerMaskAny colliders on any of these layers count as touching.
Whether any of the collider(s) attached to this rigidbody are touching any colliders on the specified layerMask or not.
";
		}
	}
}
