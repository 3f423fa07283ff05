/*
 * A graph node that reads a sprite's bounds on demand. The bounds plug's attribute names
 * bounds_GetData. That method fetches the sprite from its required socket on every call and
 * returns the sprite's Bounds boxed as object. There is no Execute step and no cached result.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Bounds) })]
	[GlyphNodeAttribute("Sprite/Bounds",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Bounds_Get")]
	public class GlyphSpriteBounds_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Bounds), "bounds_GetData", true, "bounds", false, false)] public GlyphDataPlug boundsPlug; 

		// Functions
	    public object bounds_GetData()
	    {
	        // An inactive sprite socket makes the getter throw GlyphInvalidDataException instead
	        // of returning an empty Bounds.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// For a full-rect sprite of 128 by 64 pixels at 64 pixels per unit with a centered
			// pivot, this gives a size of 2 by 1 units centered on zero.
			return this._refTarget.bounds;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "bounds\r\n\r\nBounds of the Sprite, specified by its center and extents in world space units.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
