/*
 * A node that returns a sprite's mesh texture coordinates. The uv plug's attribute names
 * uv_GetData. That method reads the sprite from its required socket on each request and returns
 * the array boxed as object. It throws when the socket is inactive.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Sprite/Uv",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Uv_Get")]
	public class GlyphSpriteUv_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Vector2), "uv_GetData", true, "uv", false, false, isArrayConnector=true)] public GlyphDataPlug uvPlug; 

		// Functions
	    public object uv_GetData()
	    {
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// The plug declares Vector2 with isArrayConnector set, and this returns a Vector2[]
			// parallel to vertices. uv[i] is the texture coordinate of vertices[i].
			return this._refTarget.uv;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "uv\r\n\r\nThe base texture coordinates of the sprite mesh.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
