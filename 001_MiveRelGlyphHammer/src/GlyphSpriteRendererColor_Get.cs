/*
 * Reads SpriteRenderer.color as a data-only node; the color plug calls color_GetData, named in its
 * attribute, on each read.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(UnityEngine.Color) } )] 
	[GlyphNode( "SpriteRenderer/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get")]
	public class GlyphSpriteRendererColor_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(UnityEngine.Color), "color_GetData", true, "color", false, false)]
		public GlyphDataPlug colorPlug;
		public object color_GetData()
		{
		// Fetches the renderer anew on every pull and throws GlyphInvalidDataException if its
		// socket is inactive. Color is a struct, so the boxed result is a copy; changing it does
		// not recolor the renderer.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.color;
		}

		public override string GetTooltip()
		{
		return "color\r\n\r\nRendering color for the Sprite graphic.\r\n\r\n";
		}
	}
}
