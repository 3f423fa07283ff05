/*
 * A node that returns a sprite's pivot. The pivot plug's attribute names pivot_GetData. That
 * method reads the sprite from its required socket on each request and returns its pivot as a
 * boxed Vector2. It throws when the socket is inactive.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Sprite) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Sprite/Pivot",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature="Pivot_Get")]
	public class GlyphSpritePivot_Get : GlyphNoOp
	{
		// Input parameters
		public UnityEngine.Sprite _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Sprite),true,"Sprite",null,false,true,false, hasPriority=true)]public GlyphDataSocket _refTargetSocket;

		// Property output parameters
		[GlyphDataPlug( typeof(UnityEngine.Vector2), "pivot_GetData", true, "pivot", false, false)] public GlyphDataPlug pivotPlug; 

		// Functions
	    public object pivot_GetData()
	    {
	        if (_refTargetSocket.isItemActive == false)
	        {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Sprite>();
			// The pivot comes back in pixels, not normalized. A sprite created with pivot (0.5,
			// 0.5) on a 64 by 64 rect reports (32, 32).
			return this._refTarget.pivot;
	    } 



		#region Tooltip
		public override string GetTooltip()
		{
			string tipText;
			tipText = "pivot\r\n\r\nLocation of the Sprite's center point in the Rect on the original Texture, specified in pixels.\r\n\r\n";
			tipText += "";
			return tipText;
		}
		#endregion Tooltip

	}
}
