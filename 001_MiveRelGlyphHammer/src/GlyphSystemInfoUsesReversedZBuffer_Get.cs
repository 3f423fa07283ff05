/*
 * Bool output node reporting whether the platform uses a reversed depth buffer, taken from
 * SystemInfo on request.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/UsesReversedZBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UsesReversedZBuffer_Get")]
	public class GlyphSystemInfoUsesReversedZBuffer_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "usesReversedZBuffer_GetData", true, "usesReversedZBuffer", false, false)]
		public GlyphDataPlug usesReversedZBufferPlug;
		
		// Each call returns the live SystemInfo flag boxed as object, and the plug attribute
		// locates this method by its name string.
		public object usesReversedZBuffer_GetData()
		{
			return SystemInfo.usesReversedZBuffer;
		}
		
		public override string GetTooltip()
		{
			return "usesReversedZBuffer\r\n\r\nThis property is true if the current platform uses a reversed depth buffer (where values range from 1 at the near plane and 0 at far plane), and false if the depth buffer is normal (0 is near, 1 is far). (Read Only)\r\n\r\n";
		}
	}
}
