/*
 * A node that reports whether a sprite is packed. The packed plug's attribute names
 * packed_GetData. That method looks up the sprite in its required socket on every call and returns
 * the sprite's packed flag boxed as object.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(System.Boolean) })]
	[GlyphNodeAttribute("Sprite/Packed",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Packed_Get")]
	public class GlyphSpritePacked_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(System.Boolean), "packed_GetData", true, "packed", false, false)] public GlyphDataPlug packedPlug; 

		// Functions
	    public object packed_GetData()
	    {
	        // There is no Execute override, so the flag is read fresh at each plug request from
	        // whatever sprite the socket supplies. An inactive socket throws instead of answering
	        // false.
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			return this._refTarget.packed;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "packed\r\n\r\nReturns true if this Sprite is packed in an atlas.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
