/*
 * Exposes cubemap array texture support as a bool plug on a node that does nothing when executed
 * and stores no state.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsCubemapArrayTextures", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsCubemapArrayTextures_Get")]
	public class GlyphSystemInfoSupportsCubemapArrayTextures_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsCubemapArrayTextures_GetData", true, "supportsCubemapArrayTextures", false, false)]
		public GlyphDataPlug supportsCubemapArrayTexturesPlug;
		
		// Returns the SystemInfo flag boxed as object; the attribute on
		// supportsCubemapArrayTexturesPlug refers to this method by name.
		public object supportsCubemapArrayTextures_GetData()
		{
			return SystemInfo.supportsCubemapArrayTextures;
		}
		
		public override string GetTooltip()
		{
			return "supportsCubemapArrayTextures\r\n\r\nAre Cubemap Array textures supported? (Read Only)\r\n\r\n";
		}
	}
}
