/*
 * Node that calls the four-argument Screen.SetResolution with width, height, a fullscreen flag and
 * a preferred refresh rate. Execute copies each active socket into its matching local_ field and
 * leaves the fields of inactive sockets as they were. It then makes one call with all four fields
 * and continues through base.Execute.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Boolean), typeof(System.Int32) })]
	[GlyphNodeAttribute("Screen/SetResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetResolution (width, height, fullscreen, preferredRefreshRate)")]
    public class GlyphScreenSetResolution : GlyphOp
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
	public System.Int32 local_preferredRefreshRate;
	[GlyphDataSocketAttribute(typeof(System.Int32), true, "preferredRefreshRate", "local_preferredRefreshRate", false, true, false)]
	public GlyphDataSocket preferredRefreshRateSocket;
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
		// A refresh rate that is not wired keeps the field's last value. For a field never
		// assigned, that value is 0.
		if(preferredRefreshRateSocket.isItemActive)
		{
			local_preferredRefreshRate = preferredRefreshRateSocket.GetData<System.Int32>();
		}
		// All four values are read after every socket has been checked, so a graph can wire only
		// some inputs. For example, if width 1920 and height 1080 are wired and nothing else was
		// ever set, the call is SetResolution(1920, 1080, false, 0).
		UnityEngine.Screen.SetResolution(local_width, local_height, local_fullscreen, local_preferredRefreshRate);
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "Void Screen.SetResolution(Int width, Int height, Bool fullscreen, Int preferredRefreshRate)\r\n\r\nSwitches the screen resolution.\r\n\r\nwidth\r\nheight\r\nfullscreen\r\npreferredRefreshRate\r\n";
        }
    }
}
