/*
 * Node exposing SystemInfo's multisampled texture support value through a single plug, read each
 * time it is requested.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(int)
	})]
	[GlyphNode("SystemInfo/SupportsMultisampledTextures", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsMultisampledTextures_Get")]
	public class GlyphSystemInfoSupportsMultisampledTextures_Get : GlyphNoOp
	{
		// Typed int, not bool, in both this attribute and the class's socket attribute, so
		// consumers receive the boxed int the getter returns.
		[GlyphDataPlug(typeof(int), "supportsMultisampledTextures_GetData", true, "supportsMultisampledTextures", false, false)]
		public GlyphDataPlug supportsMultisampledTexturesPlug;
		
		public object supportsMultisampledTextures_GetData()
		{
			return SystemInfo.supportsMultisampledTextures;
		}
		
		public override string GetTooltip()
		{
			return "supportsMultisampledTextures\r\n\r\nAre multisampled textures supported? (Read Only)\r\n\r\n";
		}
	}
}
