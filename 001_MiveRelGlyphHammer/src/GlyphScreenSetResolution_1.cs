/*
 * Graph node that calls Screen.SetResolution with a width, a height and a fullscreen flag, without
 * a refresh-rate argument. When Execute runs, each active input socket overwrites its matching
 * local_ field. An inactive socket leaves its field as it was, so the call uses the value held
 * from before. After the screen call, control passes on through base.Execute.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Boolean) })]
	[GlyphNodeAttribute("Screen/SetResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetResolution (width, height, fullscreen)")]
    public class GlyphScreenSetResolution_1 : GlyphOp
    {
	public System.Int32 local_width;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "width", "local_width", false, true, false)]
	public GlyphDataSocket widthSocket;
	public System.Int32 local_height;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "height", "local_height", false, true, false)]
	public GlyphDataSocket heightSocket;
	public System.Boolean local_fullscreen;
	[GlyphDataSocketAttribute(typeof(System.Boolean), true, "fullscreen", "local_fullscreen", false, true, false)]
	public GlyphDataSocket fullscreenSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		if(widthSocket.isItemActive)
		{
			local_width = widthSocket.GetData<System.Int32>();
		}
		if(heightSocket.isItemActive)
		{
			local_height = heightSocket.GetData<System.Int32>();
		}
		if(fullscreenSocket.isItemActive)
		{
			local_fullscreen = fullscreenSocket.GetData<System.Boolean>();
		}
		// This runs on every Execute, even when no socket is active. If the fields were never
		// assigned, that means SetResolution(0, 0, false), the C# defaults.
		UnityEngine.Screen.SetResolution(local_width, local_height, local_fullscreen);
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "Void Screen.SetResolution(Int width, Int height, Bool fullscreen)\r\n\r\nSwitches the screen resolution.\r\n\r\nwidth\r\nheight\r\nfullscreen\r\npreferredRefreshRate\r\n";
        }
    }
}
