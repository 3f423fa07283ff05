/*
 * Bool output node for cubemap render texture support, fetched from SystemInfo whenever its plug
 * is read.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsRenderToCubemap", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsRenderToCubemap_Get")]
	public class GlyphSystemInfoSupportsRenderToCubemap_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsRenderToCubemap_GetData", true, "supportsRenderToCubemap", false, false)]
		public GlyphDataPlug supportsRenderToCubemapPlug;
		
		// The plug attribute refers to this method by its string name, so a rename must change
		// both. No state is kept.
		public object supportsRenderToCubemap_GetData()
		{
			return SystemInfo.supportsRenderToCubemap;
		}
		
		public override string GetTooltip()
		{
			return "supportsRenderToCubemap\r\n\r\nAre cubemap render textures supported? (Read Only)\r\n\r\n";
		}
	}
}
