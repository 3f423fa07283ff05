/*
 * A node that returns a sprite's mesh vertex positions. The vertices plug's attribute names
 * vertices_GetData. That method reads the sprite from its required socket on each request and
 * returns the array boxed as object. It throws GlyphInvalidDataException when the socket is
 * inactive.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Sprite/Vertices",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Vertices_Get")]
	public class GlyphSpriteVertices_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Vector2), "vertices_GetData", true, "vertices", false, false, isArrayConnector=true)] public GlyphDataPlug verticesPlug; 

		// Functions
	    public object vertices_GetData()
	    {
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// Positions are local to the pivot and in world units. A full-rect 64 pixel square at
			// 64 pixels per unit with a centered pivot spans -0.5 to 0.5 on each axis.
			return this._refTarget.vertices;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "vertices\r\n\r\nReturns a copy of the array containing sprite mesh vertex positions.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
