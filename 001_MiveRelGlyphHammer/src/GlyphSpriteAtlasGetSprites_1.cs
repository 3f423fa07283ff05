/*
 * Turns the name-filtered SpriteAtlas.GetSprites(Sprite[], string) into an executable graph node.
 * It shares the "SpriteAtlas/GetSprites" node path and differs only in its functionSignature.
 * Execute requires the atlas socket and refreshes the array and the name only from sockets that
 * are active. It calls the atlas with both values and keeps the returned count in retValue, which
 * ResultGetData later returns.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.U2D.SpriteAtlas),  typeof(UnityEngine.Sprite),  typeof(System.String) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Int32) } )] 
	[GlyphNode( "SpriteAtlas/GetSprites", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSprites (sprites, name)")]
	public class GlyphSpriteAtlasGetSprites_1 : GlyphOp
	{
		public UnityEngine.U2D.SpriteAtlas _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.U2D.SpriteAtlas),  true, "SpriteAtlas", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public UnityEngine.Sprite[] local_sprites;
		[GlyphDataSocket(typeof(UnityEngine.Sprite[]),  true, "sprites", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket spritesSocket;
		
		
		public System.String local_name;
		// Unlike spritesSocket, this attribute passes the field name "local_name" as its fourth
		// argument.
		[GlyphDataSocket(typeof(System.String),  true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		
		public int retValue;
		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		// A missing atlas throws GlyphInvalidDataException before either optional input is read.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.U2D.SpriteAtlas>();
			if(spritesSocket.isItemActive)
				local_sprites = spritesSocket.GetData<UnityEngine.Sprite[]>();
			// Each optional input is checked on its own. For example, an active name socket next
			// to an inactive sprites socket updates only local_name and reuses the array from an
			// earlier run.
			if(nameSocket.isItemActive)
				local_name = nameSocket.GetData<System.String>();
			
			retValue = _refTarget.GetSprites( local_sprites, local_name );

			return base.Execute(addl);
		}


		// Returns retValue boxed as an object; it reflects the latest Execute, or 0 if none has
		// run.
		public object ResultGetData()
		{
			return retValue; 
		}

		public override string GetTooltip()
		{
		return "Int SpriteAtlas.GetSprites(Sprite[] sprites, String name)\r\n\r\nClone all the Sprite matching the name in this atlas and fill them into the supplied array.\r\n\r\nspritesArray of Sprite that will be filled.\r\nnameThe name of the Sprite.\r\n";
		}
	}
}
