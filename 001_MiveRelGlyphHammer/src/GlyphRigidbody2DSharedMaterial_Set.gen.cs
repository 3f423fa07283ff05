/*
 * Assigns a PhysicsMaterial2D to a Rigidbody2D's sharedMaterial during execution, taking both from
 * sockets, then continues through the base Execute.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.PhysicsMaterial2D))]
	[GlyphNode("Physics/Rigidbody2D/SharedMaterial", functionSignature="SharedMaterial_Set")]
	public class GlyphRigidbody2DSharedMaterial : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps the last material read between runs and is written again whenever the material
        /// socket is inactive.
        /// </summary>
        public UnityEngine.PhysicsMaterial2D local_sharedMaterial;
		/// <summary>
		/// Unlike the value sockets of the mass, position and rotation setters, this socket's
		/// attribute passes null where they pass the local field's name.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.PhysicsMaterial2D), true, "sharedMaterial", null)]
		public GlyphDataSocket sharedMaterialSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// With the material socket idle, the previous reference is assigned again. If the
			// field holds null at that point, null is what gets written to sharedMaterial.
			if (sharedMaterialSocket.isItemActive) { local_sharedMaterial = sharedMaterialSocket.GetData<UnityEngine.PhysicsMaterial2D>();}
			
            _refTarget.sharedMaterial = local_sharedMaterial;
			
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return 	@"sharedMaterial

The PhysicsMaterial2D that is applied to all Collider2D attached to this Rigidbody2D.

";
		}
	}
}
