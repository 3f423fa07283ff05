/*
 * Graph node whose bool plug reports whether raw depth can be sampled from shadow maps, as given
 * by SystemInfo.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsRawShadowDepthSampling", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsRawShadowDepthSampling_Get")]
	public class GlyphSystemInfoSupportsRawShadowDepthSampling_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsRawShadowDepthSampling_GetData", true, "supportsRawShadowDepthSampling", false, false)]
		public GlyphDataPlug supportsRawShadowDepthSamplingPlug;
		
		// Boxes the SystemInfo flag on each call; the string in the plug attribute above must keep
		// naming this method.
		public object supportsRawShadowDepthSampling_GetData()
		{
			return SystemInfo.supportsRawShadowDepthSampling;
		}
		
		public override string GetTooltip()
		{
			return "supportsRawShadowDepthSampling\r\n\r\nIs sampling raw depth from shadowmaps supported? (Read Only)\r\n\r\n";
		}
	}
}
