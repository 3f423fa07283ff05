/*
 * Exposes SpriteAtlas.tag as a data-only node. Reading the tag plug calls tag_GetData, which
 * fetches the atlas from its socket and returns the tag string as an object.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.U2D.SpriteAtlas) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.String) } )] 
	[GlyphNode( "SpriteAtlas/Tag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Tag_Get")]
	public class GlyphSpriteAtlasTag_Get : GlyphNoOp
	{
		public UnityEngine.U2D.SpriteAtlas _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.U2D.SpriteAtlas),  true, "SpriteAtlas", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(System.String), "tag_GetData", true, "tag", false, false)]
		public GlyphDataPlug tagPlug;
		public object tag_GetData()
		{
		// An inactive atlas socket throws GlyphInvalidDataException, so the plug never yields a
		// tag unless an atlas is connected; the atlas is looked up afresh on each read.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.U2D.SpriteAtlas>();

			return _refTarget.tag;
		}

		public override string GetTooltip()
		{
		return "tag\r\n\r\nGet the tag of this SpriteAtlas.\r\n\r\n";
		}
	}
}
