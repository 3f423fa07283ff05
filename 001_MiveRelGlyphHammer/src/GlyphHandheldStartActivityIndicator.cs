/*
 * Starts the operating system's activity indicator when the node executes, then returns the base
 * Execute result. It takes no inputs and produces no data.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Handheld/StartActivityIndicator", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartActivityIndicator ()")]
	public class GlyphHandheldStartActivityIndicator : GlyphOp
	{
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// Uses whichever style was last set through SetActivityIndicatorStyle.
			UnityEngine.Handheld.StartActivityIndicator();
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Handheld.StartActivityIndicator()\r\n\r\nStarts os activity indicator.\r\n\r\n";
		}
    }
}
