/*
 * Exposes SpriteAtlas.spriteCount as a data-only node: nothing happens on execution. The count is
 * read from the atlas only when the spriteCount plug calls spriteCount_GetData, the method its
 * attribute names.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.U2D.SpriteAtlas) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Int32) } )] 
	[GlyphNode( "SpriteAtlas/SpriteCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpriteCount_Get")]
	public class GlyphSpriteAtlasSpriteCount_Get : GlyphNoOp
	{
		public UnityEngine.U2D.SpriteAtlas _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.U2D.SpriteAtlas),  true, "SpriteAtlas", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(System.Int32), "spriteCount_GetData", true, "spriteCount", false, false)]
		public GlyphDataPlug spriteCountPlug;
		public object spriteCount_GetData()
		{
		// The atlas is fetched again on each pull and overwrites _refTarget. An inactive socket
		// throws GlyphInvalidDataException instead of yielding 0, and a valid count comes back
		// boxed.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.U2D.SpriteAtlas>();

			return _refTarget.spriteCount;
		}

		public override string GetTooltip()
		{
		return "spriteCount\r\n\r\nGet the total number of Sprite packed into this atlas.\r\n\r\n";
		}
	}
}
