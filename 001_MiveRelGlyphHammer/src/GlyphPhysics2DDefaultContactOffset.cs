/*
 * Copies a float from its socket into Physics2D.defaultContactOffset, which the tooltip says
 * applies to newly created colliders, whenever the node executes; the _Get node reads the same
 * property.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DSetDefaultContactOffsetAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(float)})]
	[GlyphNode(@"Physics/Physics2D/DefaultContactOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultContactOffset_Set")]
	public class GlyphPhysics2DDefaultContactOffset:GlyphOp
	{
		public GlyphPhysics2DDefaultContactOffset()
		{
		}
		
        /// <summary>
        /// The float variable.
        /// </summary>
        public float local_defaultContactOffset;		
		
        /// <summary>
        /// The float data socket.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "defaultContactOffset", "local_defaultContactOffset", false, true, false)]
        public GlyphDataSocket defaultContactOffsetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// An inactive socket leaves the stored value alone, which is 0 until some value has
			// been received.
			if(defaultContactOffsetSocket.isItemActive)
			{
				local_defaultContactOffset = defaultContactOffsetSocket.GetData<float>();
			}
			
			// Written unconditionally and without clamping here, so each execution replaces the
			// global offset, even with 0 from an unconnected socket.
			Physics2D.defaultContactOffset = local_defaultContactOffset;
			
			// Execution continues through the base class, whose return value is passed on.
			return base.Execute(addl);
		}
		
		public override string GetTooltip() {
			return "defaultContactOffset\r\n\r\nThe default contact offset of the newly created colliders.\r\n\r\n";
		}
	}
}
