/*
 * Data-only node that exposes Screen.safeArea as a Rect plug. safeArea_GetData reads the property
 * again whenever the plug is queried and returns it boxed as object. The plug attribute refers to
 * that method by its name string.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Rect) })]
	[GlyphNodeAttribute("Screen/SafeArea", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SafeArea_Get")]
    public class GlyphScreenSafeArea_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(UnityEngine.Rect), "safeArea_GetData", true, "safeArea", false, false)]
	public GlyphDataPlug safeAreaPlug;
	
	public object safeArea_GetData()
	{
		return UnityEngine.Screen.safeArea;
	}	
	
        public override string GetTooltip()
        {
            return "safeArea\r\n\r\nReturns the safe area of the screen in pixels (Read Only).\r\n\r\n";
        }
    }
}
