/*
 * Reads SpriteRenderer.flipY as a data-only node. The flipY plug calls flipY_GetData, which its
 * attribute names, whenever the value is pulled.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Boolean) } )] 
	[GlyphNode( "SpriteRenderer/FlipY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlipY_Get")]
	public class GlyphSpriteRendererFlipY_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(System.Boolean), "flipY_GetData", true, "flipY", false, false)]
		public GlyphDataPlug flipYPlug;
		public object flipY_GetData()
		{
		// Re-reads the renderer socket on each pull and throws GlyphInvalidDataException when it
		// is inactive, rather than returning false; the bool comes back boxed.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.flipY;
		}

		public override string GetTooltip()
		{
		return "flipY\r\n\r\nFlips the sprite on the Y axis.\r\n\r\n";
		}
	}
}
