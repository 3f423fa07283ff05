/*
 * A node that returns a sprite's textureRectOffset. The textureRectOffset plug's attribute names
 * textureRectOffset_GetData. That method reads the sprite from its required socket on each request
 * and returns the Vector2 boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Sprite/TextureRectOffset",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="TextureRectOffset_Get")]
	public class GlyphSpriteTextureRectOffset_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Vector2), "textureRectOffset_GetData", true, "textureRectOffset", false, false)] public GlyphDataPlug textureRectOffsetPlug; 

		// Functions
	    public object textureRectOffset_GetData()
	    {
	        // As with the other sprite getters, an inactive socket throws
	        // GlyphInvalidDataException. The plug therefore never yields a zero offset for a
	        // missing sprite, and zero always comes from the sprite itself.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			return this._refTarget.textureRectOffset;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "textureRectOffset\r\n\r\nGets the offset of the rectangle this sprite uses on its texture to the original sprite bounds. If sprite mesh type is FullRect, offset is zero.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
