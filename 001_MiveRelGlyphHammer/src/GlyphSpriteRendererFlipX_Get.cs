/*
 * Reads SpriteRenderer.flipX as a data-only node. The flipX plug calls flipX_GetData, named in its
 * attribute, each time the plug is read.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Boolean) } )] 
	[GlyphNode( "SpriteRenderer/FlipX", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlipX_Get")]
	public class GlyphSpriteRendererFlipX_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(System.Boolean), "flipX_GetData", true, "flipX", false, false)]
		public GlyphDataPlug flipXPlug;
		public object flipX_GetData()
		{
		// The renderer is taken from its socket again on each pull. An inactive socket throws
		// GlyphInvalidDataException instead of reporting false, and a valid flag is returned
		// boxed.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.flipX;
		}

		public override string GetTooltip()
		{
		return "flipX\r\n\r\nFlips the sprite on the X axis.\r\n\r\n";
		}
	}
}
