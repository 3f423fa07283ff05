using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetContactArrowScale_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode(@"Physics/Physics2D/ContactArrowScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ContactArrowScale_Get")]
	public class GlyphPhysics2DContactArrowScale_Get:GlyphNoOp
	{
		// Nothing to set up here. The plug below reads the global each time.
		public GlyphPhysics2DContactArrowScale_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(float), "contactArrowScale_GetData", true, "contactArrowScale", false, false)]
        public GlyphDataPlug contactArrowScalePlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the contactArrowScale property from Physics2D .</summary>
		public object contactArrowScale_GetData() {
			
			// The float is boxed to object, and the result is the value current at pull time.
			return Physics2D.contactArrowScale;
		}
		
		// This tooltip matches the setter node's, so edit both together.
		public override string GetTooltip() {
			return "contactArrowScale\r\n\r\nThe scale of the contact arrow used by the collider gizmos.\r\n\r\n";
		}
	}
}
