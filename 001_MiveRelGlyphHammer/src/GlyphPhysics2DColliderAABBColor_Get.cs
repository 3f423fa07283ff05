using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetColliderAABBColor_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Color)})]
    [GlyphNode(@"Physics/Physics2D/ColliderAABBColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderAABBColor_Get")]
	public class GlyphPhysics2DColliderAABBColor_Get:GlyphNoOp
	{
		// Nothing to set up here. The node's only output is the plug declared below, which reads a
		// live global each time it is pulled.
		public GlyphPhysics2DColliderAABBColor_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "colliderAABBColor_GetData", true, "colliderAABBColor", false, false)]
        public GlyphDataPlug colliderAABBColorPlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the colliderAABBColor property from Physics2D .</summary>
		public object colliderAABBColor_GetData() {
			
			// The Color struct is boxed into object on every read. A caller sees the current
			// global value, so a setter node running between two reads changes what the second
			// read returns.
			return Physics2D.colliderAABBColor;
		}
		
		// The tooltip repeats the setter node's text word for word, so this read-only node's
		// tooltip says "Sets". Keep both strings in step if one is edited.
		public override string GetTooltip() {
			return "colliderAABBColor\r\n\r\nSets the color used by the gizmos to show all Collider axis-aligned bounding boxes (AABBs).\r\n\r\n";
		}
	}
}
