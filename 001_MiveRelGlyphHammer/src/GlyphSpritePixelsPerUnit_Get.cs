/*
 * A node that returns a sprite's pixels-per-unit scale. The pixelsPerUnit plug's attribute names
 * pixelsPerUnit_GetData. That method reads the sprite from its required socket on each request and
 * returns the float boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(System.Single) })]
	[GlyphNodeAttribute("Sprite/PixelsPerUnit",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="PixelsPerUnit_Get")]
	public class GlyphSpritePixelsPerUnit_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(System.Single), "pixelsPerUnit_GetData", true, "pixelsPerUnit", false, false)] public GlyphDataPlug pixelsPerUnitPlug; 

		// Functions
	    public object pixelsPerUnit_GetData()
	    {
	        // An inactive sprite socket throws GlyphInvalidDataException instead of yielding zero.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// Dividing a pixel size by this gives world units. A 256 pixel wide rect at 128 pixels
			// per unit spans 2 units.
			return this._refTarget.pixelsPerUnit;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "pixelsPerUnit\r\n\r\nThe number of pixels in the sprite that correspond to one unit in world space. (Read Only)\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
