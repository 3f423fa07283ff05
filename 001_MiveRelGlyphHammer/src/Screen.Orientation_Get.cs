/*
 * Data-only node that exposes Screen.orientation through a ScreenOrientation plug.
 * orientation_GetData reads the property at the moment the plug is queried, not ahead of time, and
 * returns the enum boxed as object. The plug attribute names that method by string.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.ScreenOrientation) })]
	[GlyphNodeAttribute("Screen/Orientation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Orientation_Get")]
    public class GlyphScreenOrientation_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(UnityEngine.ScreenOrientation), "orientation_GetData", true, "orientation", false, false)]
	public GlyphDataPlug orientationPlug;
	
	public object orientation_GetData()
	{
		return UnityEngine.Screen.orientation;
	}	
	
        public override string GetTooltip()
        {
            return "orientation\r\n\r\nSpecifies logical orientation of the screen.\r\n\r\n";
        }
    }
}
