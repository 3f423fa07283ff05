/*
 * Node that sets Screen.orientation from its ScreenOrientation socket, then hands control on
 * through base.Execute. An active socket first replaces local_orientation. Otherwise the stored
 * value is written, which for a field never assigned is default(ScreenOrientation).
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ScreenOrientation) })]
	[GlyphNodeAttribute("Screen/Orientation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Orientation_Set")]
    public class GlyphScreenOrientation : GlyphOp
    {
	public UnityEngine.ScreenOrientation local_orientation;
	[GlyphDataSocketAttribute(typeof(UnityEngine.ScreenOrientation), true, "orientation", "local_orientation", false, true, false)]
	public GlyphDataSocket orientationSocket;
	public override GlyphExecutionPlug[] Execute(object addl = null) 
	{
		if(orientationSocket.isItemActive)
		{
			local_orientation = orientationSocket.GetData<UnityEngine.ScreenOrientation>();
		}
		// The property is written on every run, whether or not the socket supplied a value this
		// time.
		UnityEngine.Screen.orientation = local_orientation;
	
	
		return base.Execute(addl);
	}
	
	
        public override string GetTooltip()
        {
            return "orientation\r\n\r\nSpecifies logical orientation of the screen.\r\n\r\n";
        }
    }
}
