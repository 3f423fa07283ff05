/*
 * A node that returns a sprite's triangle index array. The triangles plug's attribute names
 * triangles_GetData. That method reads the sprite from its required socket on each request and
 * returns the array boxed as object. It throws when the socket is inactive.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(System.UInt16) })]
	[GlyphNodeAttribute("Sprite/Triangles",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Triangles_Get")]
	public class GlyphSpriteTriangles_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(System.UInt16), "triangles_GetData", true, "triangles", false, false, isArrayConnector=true)] public GlyphDataPlug trianglesPlug; 

		// Functions
	    public object triangles_GetData()
	    {
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// The plug declares UInt16 with isArrayConnector set, while this returns a whole
			// ushort[]. There are three entries per triangle, so 6 entries mean 2 triangles.
			return this._refTarget.triangles;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "triangles\r\n\r\nReturns a copy of the array containing sprite mesh triangles.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
