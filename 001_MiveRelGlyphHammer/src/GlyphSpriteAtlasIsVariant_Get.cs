/*
 * Exposes SpriteAtlas.isVariant as a data-only node with no Execute. The value is computed only
 * when the isVariant plug is read, through isVariant_GetData, whose name the plug attribute gives
 * as a string.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.U2D.SpriteAtlas) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Boolean) } )] 
	[GlyphNode( "SpriteAtlas/IsVariant", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsVariant_Get")]
	public class GlyphSpriteAtlasIsVariant_Get : GlyphNoOp
	{
		public UnityEngine.U2D.SpriteAtlas _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.U2D.SpriteAtlas),  true, "SpriteAtlas", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(System.Boolean), "isVariant_GetData", true, "isVariant", false, false)]
		public GlyphDataPlug isVariantPlug;
		public object isVariant_GetData()
		{
		// Re-reads the atlas on every pull, so the answer follows the atlas connected at that
		// moment. An inactive socket throws GlyphInvalidDataException rather than returning false.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.U2D.SpriteAtlas>();

			return _refTarget.isVariant;
		}

		public override string GetTooltip()
		{
		return "isVariant\r\n\r\nReturn true if this SpriteAtlas is a variant.\r\n\r\n";
		}
	}
}
