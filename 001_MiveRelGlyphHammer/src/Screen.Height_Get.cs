/*
 * Data-only node that exposes Screen.height as an Int32 plug. height_GetData reads the property
 * again on each call, so it reflects the current window height, and returns it boxed as object.
 * The attribute names this method by string.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Screen/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Height_Get")]
    public class GlyphScreenHeight_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(System.Int32), "height_GetData", true, "height", false, false)]
	public GlyphDataPlug heightPlug;
	
	public object height_GetData()
	{
		return UnityEngine.Screen.height;
	}	
	
        public override string GetTooltip()
        {
            return "height\r\n\r\nThe current height of the screen window in pixels (Read Only).\r\n\r\n";
        }
    }
}
