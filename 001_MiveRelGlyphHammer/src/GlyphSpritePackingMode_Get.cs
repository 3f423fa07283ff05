/*
 * A node that reads a sprite's packing mode. The packingMode plug's attribute names
 * packingMode_GetData. That method fetches the sprite from its required socket on each call and
 * returns its SpritePackingMode boxed as object. Nothing is cached between calls.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.SpritePackingMode) })]
	[GlyphNodeAttribute("Sprite/PackingMode",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="PackingMode_Get")]
	public class GlyphSpritePackingMode_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.SpritePackingMode), "packingMode_GetData", true, "packingMode", false, false)] public GlyphDataPlug packingModePlug; 

		// Functions
	    public object packingMode_GetData()
	    {
	        // An inactive sprite socket throws GlyphInvalidDataException rather than returning a
	        // default mode.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// SpritePackingMode tells Tight packing apart from Rectangle packing.
			return this._refTarget.packingMode;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "packingMode\r\n\r\nIf Sprite is packed (see Sprite.packed), returns its SpritePackingMode.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
