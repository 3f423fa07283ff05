/*
 * A node that returns a sprite's rect. The rect plug's attribute names rect_GetData. That method
 * reads the sprite from its required socket on every request and returns its Rect boxed as object.
 * It throws GlyphInvalidDataException when the socket is inactive.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Rect) })]
	[GlyphNodeAttribute("Sprite/Rect",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Rect_Get")]
	public class GlyphSpriteRect_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Rect), "rect_GetData", true, "rect", false, false)] public GlyphDataPlug rectPlug; 

		// Functions
	    public object rect_GetData()
	    {
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// A sprite cut from a sheet at (64, 0, 32, 32) returns that same rectangle, in pixels
			// rather than world units.
			return this._refTarget.rect;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "rect\r\n\r\nLocation of the Sprite on the original Texture, specified in pixels.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
