/*
 * Copies a float from its socket into Physics2D.contactArrowScale, the global scale of the contact
 * arrows in the collider gizmos, on each execution; the _Get node reads it back.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DSetContactArrowScaleAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(float)})]
	[GlyphNode(@"Physics/Physics2D/ContactArrowScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ContactArrowScale_Set")]
	public class GlyphPhysics2DContactArrowScale:GlyphOp
	{
		public GlyphPhysics2DContactArrowScale()
		{
		}
		
        /// <summary>
        /// The float variable.
        /// </summary>
        public float local_contactArrowScale;		
		
        /// <summary>
        /// The float data socket.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "contactArrowScale", "local_contactArrowScale", false, true, false)]
        public GlyphDataSocket contactArrowScaleSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// When the socket is inactive the field is left unchanged, so an unconnected node
			// writes 0 on its first run and the last received scale afterwards.
			if(contactArrowScaleSocket.isItemActive)
			{
				local_contactArrowScale = contactArrowScaleSocket.GetData<float>();
			}
			
			// Assigned on every execution with no range check in this code, so a 0 or negative
			// input is passed through as is.
			Physics2D.contactArrowScale = local_contactArrowScale;
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip() {
			// Same text as the getter node's tooltip.
			return "contactArrowScale\r\n\r\nThe scale of the contact arrow used by the collider gizmos.\r\n\r\n";
		}
	}
}
