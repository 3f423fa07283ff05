/*
 * Turns SpriteAtlas.GetSprites(Sprite[]) into an executable graph node. Execute takes the atlas
 * from a required socket and the array from an optional one, then calls the atlas. It stores the
 * returned count in retValue and then passes control to base.Execute. ResultGetData, which the
 * result plug's attribute names as a string, returns that stored count whenever the plug is read,
 * so the plug always reports the latest run.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.U2D.SpriteAtlas),  typeof(UnityEngine.Sprite) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Int32) } )] 
	[GlyphNode( "SpriteAtlas/GetSprites", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSprites (sprites)")]
	public class GlyphSpriteAtlasGetSprites : GlyphOp
	{
		public UnityEngine.U2D.SpriteAtlas _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.U2D.SpriteAtlas),  true, "SpriteAtlas", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Kept between runs: when spritesSocket is inactive, the array from an earlier run, or the
		// field's initial value, is passed to the atlas.
		public UnityEngine.Sprite[] local_sprites;
		[GlyphDataSocket(typeof(UnityEngine.Sprite[]),  true, "sprites", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket spritesSocket;
		
		
		// Count from the most recent Execute; if the plug is read before any run, it returns 0,
		// the int default.
		public int retValue;
		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		// An inactive atlas socket aborts the step with GlyphInvalidDataException before the atlas
		// is called, so retValue keeps its previous value.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.U2D.SpriteAtlas>();
			if(spritesSocket.isItemActive)
				local_sprites = spritesSocket.GetData<UnityEngine.Sprite[]>();
			
			retValue = _refTarget.GetSprites( local_sprites );

			return base.Execute(addl);
		}


		public object ResultGetData()
		{
			return retValue; 
		}

		public override string GetTooltip()
		{
		return "Int SpriteAtlas.GetSprites(Sprite[] sprites)\r\n\r\nClone all the Sprite in this atlas and fill them into the supplied array.\r\n\r\nspritesArray of Sprite that will be filled.\r\nThe size of the returned array.\r\n";
		}
	}
}
