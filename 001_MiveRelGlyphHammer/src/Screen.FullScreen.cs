/*
 * Node that writes Screen.fullScreen from its boolean socket and then continues through
 * base.Execute. When the socket is inactive, the stored local_fullScreen is written instead, which
 * is false unless something assigned it.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(System.Boolean) })]
	[GlyphNodeAttribute("Screen/FullScreen", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FullScreen_Set")]
    public class GlyphScreenFullScreen : GlyphOp
    {
	public System.Boolean local_fullScreen;
	[GlyphDataSocketAttribute(typeof(System.Boolean), true, "fullScreen", "local_fullScreen", false, true, false)]
	public GlyphDataSocket fullScreenSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		if(fullScreenSocket.isItemActive)
		{
			local_fullScreen = fullScreenSocket.GetData<System.Boolean>();
		}
		// The property is assigned on every run, so an inactive socket still reapplies the held
		// value.
		UnityEngine.Screen.fullScreen = local_fullScreen;
	
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "fullScreen\r\n\r\nIs the game running fullscreen?\r\n\r\n";
        }
    }
}
