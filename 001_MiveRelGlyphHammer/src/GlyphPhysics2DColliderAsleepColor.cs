/*
 * Copies a Color from its socket into Physics2D.colliderAsleepColor, the global gizmo color for
 * asleep colliders, each time the node executes; a matching _Get node reads it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DSetColliderAsleepColorAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Color)})]
	[GlyphNode(@"Physics/Physics2D/ColliderAsleepColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderAsleepColor_Set")]
	public class GlyphPhysics2DColliderAsleepColor:GlyphOp
	{
		public GlyphPhysics2DColliderAsleepColor()
		{
		}
		
        /// <summary>
        /// The color variable.
        /// </summary>
        public UnityEngine.Color local_colliderAsleepColor;		
		
        /// <summary>
        /// The color data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "colliderAsleepColor", "local_colliderAsleepColor", false, true, false)]
        public GlyphDataSocket colliderAsleepColorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// If the socket is not active the previous field value is reused: the default Color
			// (0,0,0,0) before any input has arrived, otherwise the last color received.
			if(colliderAsleepColorSocket.isItemActive)
			{
				local_colliderAsleepColor = colliderAsleepColorSocket.GetData<UnityEngine.Color>();
			}
			
			// Runs unconditionally, so every execution resets the global value and undoes changes
			// made by other nodes or scripts in between.
			Physics2D.colliderAsleepColor = local_colliderAsleepColor;
			
			// Control then passes to the base class, whose result becomes this node's return
			// value.
			return base.Execute(addl);
		}
		
		public override string GetTooltip() {
			return "colliderAsleepColor\r\n\r\nThe color used by the gizmos to show all asleep colliders (collider is asleep when the body is asleep).\r\n\r\n";
		}
	}
}
