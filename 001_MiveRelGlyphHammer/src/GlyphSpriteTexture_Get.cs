/*
 * A node that returns the texture behind a sprite. The texture plug's attribute names
 * texture_GetData. That method reads the sprite from its required socket on each request and
 * returns its Texture2D as object. It throws GlyphInvalidDataException when the socket is
 * inactive.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Texture2D) })]
	[GlyphNodeAttribute("Sprite/Texture",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Texture_Get")]
	public class GlyphSpriteTexture_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Texture2D), "texture_GetData", true, "texture", false, false)] public GlyphDataPlug texturePlug; 

		// Functions
	    public object texture_GetData()
	    {
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// Sprites cut from one sheet share this Texture2D. Writing pixels to the returned
			// texture therefore alters every one of them.
			return this._refTarget.texture;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "texture\r\n\r\nGet the reference to the used texture. If packed this will point to the atlas, if not packed will point to the source sprite.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
