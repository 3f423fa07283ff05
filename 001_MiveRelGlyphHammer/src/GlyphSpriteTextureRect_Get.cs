/*
 * A node that returns the rectangle a sprite occupies on its texture. The textureRect plug's
 * attribute names textureRect_GetData. That method reads the sprite from its required socket on
 * each request and returns the Rect boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Rect) })]
	[GlyphNodeAttribute("Sprite/TextureRect",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="TextureRect_Get")]
	public class GlyphSpriteTextureRect_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Rect), "textureRect_GetData", true, "textureRect", false, false)] public GlyphDataPlug textureRectPlug; 

		// Functions
	    public object textureRect_GetData()
	    {
	        // This check guards only against a missing sprite. The textureRect read below can
	        // still throw, and neither exception is caught here, so both reach the caller of the
	        // plug.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			return this._refTarget.textureRect;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "textureRect\r\n\r\nGet the rectangle this sprite uses on its texture. Raises an exception if this sprite is tightly packed in an atlas.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
