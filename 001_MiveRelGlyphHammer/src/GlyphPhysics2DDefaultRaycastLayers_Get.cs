using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetDefaultRaycastLayers_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]
    [GlyphNode(@"Physics/Physics2D/DefaultRaycastLayers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultRaycastLayers_Get")]
	public class GlyphPhysics2DDefaultRaycastLayers_Get:GlyphNoOp
	{
		// Nothing to set up here. The plug exposes a constant.
		public GlyphPhysics2DDefaultRaycastLayers_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(int), "DefaultRaycastLayers_GetData", true, "DefaultRaycastLayers", false, false)]
        public GlyphDataPlug DefaultRaycastLayersPlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the DefaultRaycastLayers property from Physics2D .</summary>
		public object DefaultRaycastLayers_GetData() {
			
			// A Physics2D constant, boxed as int. Unlike the other getter nodes, no setter node
			// pairs with this one.
			return Physics2D.DefaultRaycastLayers;
		}
		
		// The tooltip describes a constant layer mask, not a setting that can be changed.
		public override string GetTooltip() {
			return "DefaultRaycastLayers\r\n\r\nLayer mask constant that includes all layers participating in raycasts by default.\r\n\r\n";
		}
	}
}
