/*
 * Exposes Unity's constant mask for the ignore-raycast layer as a data output. The node has no
 * Execute override; the data plug's attribute names IgnoreRaycastLayer_GetData, which returns the
 * constant boxed as object.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

// Namespaces and usings for custom classes should go below this point.



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new [] {typeof(int) })]

	
	[GlyphNode("Physics/Physics2D/IgnoreRaycastLayer", 100, 100,0, 8, 0, 20,0,  false, false, false, true, null,functionSignature="IgnoreRaycastLayer_Get")]
	public class GlyphPhysics2DIgnoreRaycastLayer_Get: GlyphNoOp
	{
		[GlyphDataPlug(typeof(int),"IgnoreRaycastLayer_GetData", true, "IgnoreRaycastLayer",false,false)]
		public GlyphDataPlug IgnoreRaycastLayerPlug;
		public object IgnoreRaycastLayer_GetData()
		{
			// The value is a mask, not a layer index: 4 is 1 << 2, which is layer 2.
			return UnityEngine.Physics2D.IgnoreRaycastLayer;
		}
		public override string GetTooltip()
		{
			return "IgnoreRaycastLayer\r\n\r\nLayer mask constant for the default layer that ignores raycasts.\r\n\r\n";
		}
	}
}
