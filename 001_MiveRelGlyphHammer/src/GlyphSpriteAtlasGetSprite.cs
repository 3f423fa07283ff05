/*
 * Exposes SpriteAtlas.GetSprite as a graph node. Execute pulls the atlas from its required socket
 * and a name from an optional socket, calls GetSprite, and keeps the returned sprite in retValue.
 * ResultGetData hands retValue to the result plug. The plug only sees what the last Execute
 * stored, so Execute has to run before the plug is read.
 */
using UnityEngine;
using System;
using UnityEngine.U2D;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.U2D.SpriteAtlas), typeof(System.String) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphNodeAttribute("SpriteAtlas/GetSprite",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="GetSprite (name)")]
	public class GlyphSpriteAtlasGetSprite : GlyphOp
	{
		// Input parameters
		public UnityEngine.U2D.SpriteAtlas _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.U2D.SpriteAtlas),true,"SpriteAtlas",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;
		public System.String local_name; [GlyphDataSocket(typeof(System.String),true,"name","local_name",false,true,false)]public GlyphDataSocket nameSocket;

		// Output parameters
		public UnityEngine.Sprite retValue;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Sprite), "ResultGetData", true, "Sprite", false, false)] public GlyphDataPlug result;

		// Functions
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
	        // A missing atlas stops the node here with GlyphInvalidDataException, before any
	        // lookup is tried.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.U2D.SpriteAtlas>();
	        // When the name socket is inactive, local_name is not touched and keeps the value it
	        // last held.
	        if (nameSocket.isItemActive == true)
	        {
	            this.local_name = nameSocket.GetData<System.String>();
	        }

			retValue = this._refTarget.GetSprite( local_name );

			return base.Execute(addl);
		}
		
		// Returns the sprite stored by the last Execute, or null if Execute has not run yet. The
		// result plug's attribute names this method by the string ResultGetData, so keep the two
		// in step when renaming.
		public object ResultGetData()
		{
			return retValue;
		}
	
		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "Sprite SpriteAtlas.GetSprite(String name)\r\n\r\nClone the first Sprite in this atlas that matches the name packed in this atlas and return it.\r\n\r\nnameThe name of the Sprite.\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
