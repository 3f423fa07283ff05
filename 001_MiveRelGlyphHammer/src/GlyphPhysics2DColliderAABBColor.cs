/*
 * Copies a Color from its socket into Physics2D.colliderAABBColor, a global gizmo setting, each
 * time the node executes; the matching _Get node reads the same property back.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DSetColliderAABBColorAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Color)})]
	[GlyphNode(@"Physics/Physics2D/ColliderAABBColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderAABBColor_Set")]
	public class GlyphPhysics2DColliderAABBColor:GlyphOp
	{
		public GlyphPhysics2DColliderAABBColor()
		{
		}
		
        /// <summary>
        /// The color variable.
        /// </summary>
        public UnityEngine.Color local_colliderAABBColor;		
		
        /// <summary>
        /// The color data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "colliderAABBColor", "local_colliderAABBColor", false, true, false)]
        public GlyphDataSocket colliderAABBColorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// An inactive socket leaves the field as it was, so an unconnected node writes the
			// default Color (0,0,0,0) on its first run and the last received color after that.
			if(colliderAABBColorSocket.isItemActive)
			{
				local_colliderAABBColor = colliderAABBColorSocket.GetData<UnityEngine.Color>();
			}
			
			// Assigned on every execution, even with no new input, so this overwrites any change
			// made elsewhere since the last run.
			Physics2D.colliderAABBColor = local_colliderAABBColor;
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip() {
			// Same text as the _Get node's tooltip, so edit both together.
			return "colliderAABBColor\r\n\r\nSets the color used by the gizmos to show all Collider axis-aligned bounding boxes (AABBs).\r\n\r\n";
		}
	}
}
