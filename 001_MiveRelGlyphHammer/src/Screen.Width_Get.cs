/*
 * Data-only node that exposes Screen.width as an Int32 plug. width_GetData reads the current
 * window width on every query and returns it boxed as object. The plug attribute names the method
 * by string.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Screen/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Width_Get")]
    public class GlyphScreenWidth_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(System.Int32), "width_GetData", true, "width", false, false)]
	public GlyphDataPlug widthPlug;
	
	public object width_GetData()
	{
		return UnityEngine.Screen.width;
	}	
	
        public override string GetTooltip()
        {
            return "width\r\n\r\nThe current width of the screen window in pixels (Read Only).\r\n\r\n";
        }
    }
}
