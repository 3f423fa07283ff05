using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetColliderContactColor_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Color)})]
    [GlyphNode(@"Physics/Physics2D/ColliderContactColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderContactColor_Get")]
	public class GlyphPhysics2DColliderContactColor_Get:GlyphNoOp
	{
		// Nothing to set up here. The output plug reads the global on demand.
		public GlyphPhysics2DColliderContactColor_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "colliderContactColor_GetData", true, "colliderContactColor", false, false)]
        public GlyphDataPlug colliderContactColorPlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the colliderContactColor property from Physics2D .</summary>
		public object colliderContactColor_GetData() {
			
			// Boxed on every pull. The value reflects the current global, not a snapshot taken at
			// execution.
			return Physics2D.colliderContactColor;
		}
		
		// The text is identical to the setter node's tooltip, so keep them in step.
		public override string GetTooltip() {
			return "colliderContactColor\r\n\r\nThe color used by the gizmos to show all collider contacts.\r\n\r\n";
		}
	}
}
