/*
 * Reads the PhysicsMaterial2D shared by a Rigidbody2D's colliders through a data plug on a node
 * with no execution step. sharedMaterial_GetData, named in the plug attribute, fetches the body on
 * each request and returns its current sharedMaterial.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// sharedMaterial
	/// 
	/// The PhysicsMaterial2D that is applied to all Collider2D attached to this Rigidbody2D.
	/// 
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
	[GlyphSupportsSocket(typeof(UnityEngine.PhysicsMaterial2D))]
	[GlyphNode("Physics/Rigidbody2D/SharedMaterial", functionSignature="SharedMaterial_Get")]
	public class GlyphRigidbody2DSharedMaterial_Get : GlyphNoOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.PhysicsMaterial2D), "sharedMaterial_GetData", true, "sharedMaterial")]
		public GlyphDataPlug sharedMaterialPlug;

		public object sharedMaterial_GetData()
		{
			// A missing body throws GlyphInvalidDataException. A body with no material assigned
			// passes on whatever the property returns, which may be null.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			
			return _refTarget.sharedMaterial;
		}

		public override string GetTooltip()
		{
			return 	@"sharedMaterial

The PhysicsMaterial2D that is applied to all Collider2D attached to this Rigidbody2D.

";
		}
	}
}
