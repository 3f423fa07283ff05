/*
 * Triggers a device vibration each time the node executes, then returns the base Execute result.
 * It takes no inputs and produces no data.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Handheld/Vibrate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Vibrate ()")]
	public class GlyphHandheldVibrate : GlyphOp
	{
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			UnityEngine.Handheld.Vibrate();
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Handheld.Vibrate()\r\n\r\nTriggers device vibration.\r\n\r\n";
		}
    }
}
