/*
 * Copies a Color from its socket into Physics2D.colliderAwakeColor, the global gizmo color for
 * awake colliders, whenever the node executes; the _Get node reads it back.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DSetColliderAwakeColorAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Color)})]
	[GlyphNode(@"Physics/Physics2D/ColliderAwakeColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColliderAwakeColor_Set")]
	public class GlyphPhysics2DColliderAwakeColor:GlyphOp
	{
		public GlyphPhysics2DColliderAwakeColor()
		{
		}
		
        /// <summary>
        /// The color variable.
        /// </summary>
        public UnityEngine.Color local_colliderAwakeColor;		
		
        /// <summary>
        /// The color data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "colliderAwakeColor", "local_colliderAwakeColor", false, true, false)]
        public GlyphDataSocket colliderAwakeColorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// With the socket inactive nothing is read and the stored field is used as is, which
			// is (0,0,0,0) until a color has once been received.
			if(colliderAwakeColorSocket.isItemActive)
			{
				local_colliderAwakeColor = colliderAwakeColorSocket.GetData<UnityEngine.Color>();
			}
			
			// The assignment happens on each execution regardless of input, so repeated runs keep
			// pushing the stored color into the shared setting.
			Physics2D.colliderAwakeColor = local_colliderAwakeColor;
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip() {
			// Identical to the getter's tooltip; keep the two in step.
			return "colliderAwakeColor\r\n\r\nThe color used by the gizmos to show all awake colliders (collider is awake when the body is awake).\r\n\r\n";
		}
	}
}
