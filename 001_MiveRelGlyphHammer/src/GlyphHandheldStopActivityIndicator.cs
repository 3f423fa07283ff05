/*
 * Stops the operating system's activity indicator when executed, then returns the base Execute
 * result. It has no sockets or data plugs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Handheld/StopActivityIndicator", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StopActivityIndicator ()")]
	public class GlyphHandheldStopActivityIndicator : GlyphOp
	{
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// Can be called whether or not the indicator was started.
			UnityEngine.Handheld.StopActivityIndicator();
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Handheld.StopActivityIndicator()\r\n\r\nStops os activity indicator.\r\n\r\n";
		}
    }
}
