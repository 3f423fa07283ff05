/*
 * Node exposing the mirror-once texture wrap support value from SystemInfo through a single int
 * plug.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(int)
	})]
	[GlyphNode("SystemInfo/SupportsTextureWrapMirrorOnce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsTextureWrapMirrorOnce_Get")]
	public class GlyphSystemInfoSupportsTextureWrapMirrorOnce_Get : GlyphNoOp
	{
		// Typed int to match the class's socket attribute, so consumers receive the boxed int the
		// getter returns rather than a bool.
		[GlyphDataPlug(typeof(int), "supportsTextureWrapMirrorOnce_GetData", true, "supportsTextureWrapMirrorOnce", false, false)]
		public GlyphDataPlug supportsTextureWrapMirrorOncePlug;
		
		public object supportsTextureWrapMirrorOnce_GetData()
		{
			return SystemInfo.supportsTextureWrapMirrorOnce;
		}
		
		public override string GetTooltip()
		{
			return "supportsTextureWrapMirrorOnce\r\n\r\nReturns true if the 'Mirror Once' texture wrap mode is supported. (Read Only)\r\n\r\n";
		}
	}
}
