/*
 * Reads SpriteRenderer.sprite as a data-only node. The sprite plug calls sprite_GetData, named in
 * its attribute, each time a consumer needs the sprite.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(UnityEngine.Sprite) } )] 
	[GlyphNode( "SpriteRenderer/Sprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sprite_Get")]
	public class GlyphSpriteRendererSprite_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(UnityEngine.Sprite), "sprite_GetData", true, "sprite", false, false)]
		public GlyphDataPlug spritePlug;
		public object sprite_GetData()
		{
		// The renderer is fetched from its socket on each pull, and an inactive socket throws
		// GlyphInvalidDataException. Sprite is a class, so the returned object is the renderer's
		// own Sprite reference, not a copy.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.sprite;
		}

		public override string GetTooltip()
		{
		return "sprite\r\n\r\nThe Sprite to render.\r\n\r\n";
		}
	}
}
