/*
 * Data-only node that exposes Screen.sleepTimeout as an Int32 plug. sleepTimeout_GetData reads the
 * current setting each time the plug is queried and returns it boxed as object, so it reflects any
 * write made earlier in the graph.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Screen/SleepTimeout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepTimeout_Get")]
    public class GlyphScreenSleepTimeout_Get : GlyphNoOp
    {
	[GlyphDataPlugAttribute(typeof(System.Int32), "sleepTimeout_GetData", true, "sleepTimeout", false, false)]
	public GlyphDataPlug sleepTimeoutPlug;
	
	public object sleepTimeout_GetData()
	{
		return UnityEngine.Screen.sleepTimeout;
	}	
	
        public override string GetTooltip()
        {
            return "sleepTimeout\r\n\r\nA power saving setting, allowing the screen to dim some time after the last active user interaction.\r\n\r\n";
        }
    }
}
