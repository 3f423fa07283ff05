using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetDefaultContactOffset_GetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    [GlyphNode(@"Physics/Physics2D/DefaultContactOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultContactOffset_Get")]
	public class GlyphPhysics2DDefaultContactOffset_Get:GlyphNoOp
	{
		// Nothing to set up here. The output pulls the live global.
		public GlyphPhysics2DDefaultContactOffset_Get()
		{
		}
	
        /// <summary>
        /// The object.
        /// </summary>
        [GlyphDataPlug(typeof(float), "defaultContactOffset_GetData", true, "defaultContactOffset", false, false)]
        public GlyphDataPlug defaultContactOffsetPlug;
		
		// user-defined or imported functions
		
		/// <summary>
		/// Function is a retrieval function, it retrieves its data from the target Function. 
		/// In this case, it retries the defaultContactOffset property from Physics2D .</summary>
		public object defaultContactOffset_GetData() {
			
			// Boxed on read. A setter node running in between makes later pulls differ.
			return Physics2D.defaultContactOffset;
		}
		
		// The same text is used by the setter node, so keep the two consistent.
		public override string GetTooltip() {
			return "defaultContactOffset\r\n\r\nThe default contact offset of the newly created colliders.\r\n\r\n";
		}
	}
}
