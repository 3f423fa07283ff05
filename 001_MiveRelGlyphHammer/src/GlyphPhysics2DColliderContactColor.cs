/*
 * Copies a Color from its socket into Physics2D.colliderContactColor, the global gizmo color for
 * contacts, each time the node executes; the paired _Get node reads it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DSetColliderContactColorAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Color)})]
	[GlyphNode(@"Physics/Physics2D/ColliderContactColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderContactColor_Set")]
	public class GlyphPhysics2DColliderContactColor:GlyphOp
	{
		public GlyphPhysics2DColliderContactColor()
		{
		}
		
        /// <summary>
        /// The color variable.
        /// </summary>
        public UnityEngine.Color local_colliderContactColor;		
		
        /// <summary>
        /// The color data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "colliderContactColor", "local_colliderContactColor", false, true, false)]
        public GlyphDataSocket colliderContactColorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// An inactive socket skips the read, so the field keeps its last value, or the default
			// Color (0,0,0,0) if nothing has arrived yet.
			if(colliderContactColorSocket.isItemActive)
			{
				local_colliderContactColor = colliderContactColorSocket.GetData<UnityEngine.Color>();
			}
			
			// Always written, so this node replaces whatever any other code set since its previous
			// execution.
			Physics2D.colliderContactColor = local_colliderContactColor;
			
			// The value returned is whatever the base class's Execute gives back.
			return base.Execute(addl);
		}
		
		public override string GetTooltip() {
			return "colliderContactColor\r\n\r\nThe color used by the gizmos to show all collider contacts.\r\n\r\n";
		}
	}
}
