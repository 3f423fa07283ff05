/*
 * Reads the static Remote.allowRemoteRotation flag on demand through allowRemoteRotation_GetData,
 * which the plug names. No socket is bound.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Remote/AllowRemoteRotation",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AllowRemoteRotation_Get")]
	
	[GlyphSupportsSocket(typeof(Boolean))]
	public class GlyphRemoteAllowRemoteRotation_Get : GlyphNoOp
	{
		
		[GlyphDataPlugAttribute(typeof(System.Boolean), "allowRemoteRotation_GetData", true, "allowRemoteRotation", false, false)]
		public GlyphDataPlug allowRemoteRotationPlug ;
							
		/// <summary>
		/// Returns the live static flag boxed as a bool object.
		/// </summary>
		public object allowRemoteRotation_GetData()
		{
			return UnityEngine.Apple.TV.Remote.allowRemoteRotation;
		}
		public override string GetTooltip()
		{			
			return "allowRemoteRotation\r\n\r\nConfigures if Apple TV Remote should autorotate all the inputs when Remote is being held in horizontal orientation. Default is false.\r\n\r\n";
		}
	}
	
}
