/*
 * A node that reads how a sprite was rotated or flipped when packed. The packingRotation plug's
 * attribute names packingRotation_GetData. That method fetches the sprite from its required socket
 * on each call and returns its SpritePackingRotation boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.SpritePackingRotation) })]
	[GlyphNodeAttribute("Sprite/PackingRotation",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="PackingRotation_Get")]
	public class GlyphSpritePackingRotation_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.SpritePackingRotation), "packingRotation_GetData", true, "packingRotation", false, false)] public GlyphDataPlug packingRotationPlug; 

		// Functions
	    public object packingRotation_GetData()
	    {
	        // An inactive sprite socket throws GlyphInvalidDataException, so no default rotation
	        // is ever reported for a missing sprite.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// The values include None, FlipHorizontal, FlipVertical and Rotate180.
			return this._refTarget.packingRotation;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "packingRotation\r\n\r\nIf Sprite is packed (see Sprite.packed), returns its SpritePackingRotation.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
