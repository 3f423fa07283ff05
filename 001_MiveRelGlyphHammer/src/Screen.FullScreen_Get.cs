/*
 * Data-only node that exposes Screen.fullScreen through its fullScreen plug. fullScreen_GetData
 * reads the property again on each call and returns it boxed as object. The plug attribute refers
 * to that method by its name string, so the two must match.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(System.Boolean) })]
	[GlyphNodeAttribute("Screen/FullScreen", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FullScreen_Get")]
    public class GlyphScreenFullScreen_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(System.Boolean), "fullScreen_GetData", true, "fullScreen", false, false)]
	public GlyphDataPlug fullScreenPlug;
	
	public object fullScreen_GetData()
	{
		return UnityEngine.Screen.fullScreen;
	}	
	
        public override string GetTooltip()
        {
            return "fullScreen\r\n\r\nIs the game running fullscreen?\r\n\r\n";
        }
    }
}
