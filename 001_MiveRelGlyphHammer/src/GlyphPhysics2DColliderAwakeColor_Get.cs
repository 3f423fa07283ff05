using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetColliderAwakeColor_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Color)})]
    [GlyphNode(@"Physics/Physics2D/ColliderAwakeColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderAwakeColor_Get")]
	public class GlyphPhysics2DColliderAwakeColor_Get:GlyphNoOp
	{
		// Nothing to set up here. The plug below pulls the live global.
		public GlyphPhysics2DColliderAwakeColor_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "colliderAwakeColor_GetData", true, "colliderAwakeColor", false, false)]
        public GlyphDataPlug colliderAwakeColorPlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the colliderAwakeColor property from Physics2D .</summary>
		public object colliderAwakeColor_GetData() {
			
			// Boxed per read. Two pulls can differ if a setter node runs in between.
			return Physics2D.colliderAwakeColor;
		}
		
		// This tooltip is shared in wording with the setter node, so keep the two matching.
		public override string GetTooltip() {
			return "colliderAwakeColor\r\n\r\nThe color used by the gizmos to show all awake colliders (collider is awake when the body is awake).\r\n\r\n";
		}
	}
}
