using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetColliderAsleepColor_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(UnityEngine.Color)})]
    [GlyphNode(@"Physics/Physics2D/ColliderAsleepColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderAsleepColor_Get")]
	public class GlyphPhysics2DColliderAsleepColor_Get:GlyphNoOp
	{
		// Nothing to set up here. The output plug reads the global afresh each time it is pulled.
		public GlyphPhysics2DColliderAsleepColor_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Color), "colliderAsleepColor_GetData", true, "colliderAsleepColor", false, false)]
        public GlyphDataPlug colliderAsleepColorPlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the colliderAsleepColor property from Physics2D .</summary>
		public object colliderAsleepColor_GetData() {
			
			// Boxed on each read. The value reflects the global at pull time, not at the time this
			// node executed.
			return Physics2D.colliderAsleepColor;
		}
		
		// This text matches the setter node's tooltip, so any change should be copied to both.
		public override string GetTooltip() {
			return "colliderAsleepColor\r\n\r\nThe color used by the gizmos to show all asleep colliders (collider is asleep when the body is asleep).\r\n\r\n";
		}
	}
}
