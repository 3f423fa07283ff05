/*
 * Node that writes Screen.sleepTimeout from its integer socket, then continues through
 * base.Execute. An active socket replaces local_sleepTimeout. Otherwise the stored value is
 * written, which is 0 if it was never assigned.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(System.Int32) })]
	[GlyphNodeAttribute("Screen/SleepTimeout", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SleepTimeout_Set")]
    public class GlyphScreenSleepTimeout : GlyphOp
    {
	public System.Int32 local_sleepTimeout;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "sleepTimeout", "local_sleepTimeout", false, true, false)]
	public GlyphDataSocket sleepTimeoutSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		if(sleepTimeoutSocket.isItemActive)
		{
			local_sleepTimeout = sleepTimeoutSocket.GetData<System.Int32>();
		}
		// The integer goes straight to the property with no range check, so a value of 0 or below
		// reaches Unity unchanged.
		UnityEngine.Screen.sleepTimeout = local_sleepTimeout;
	
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "sleepTimeout\r\n\r\nA power saving setting, allowing the screen to dim some time after the last active user interaction.\r\n\r\n";
        }
    }
}
