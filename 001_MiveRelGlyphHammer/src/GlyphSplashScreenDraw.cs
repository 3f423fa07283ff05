/*
 * Draws the splash screen immediately each time the node executes, with no inputs or outputs
 * beyond the execution flow.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("SplashScreen/Draw", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Draw ()")]
	public class GlyphSplashScreenDraw : GlyphOp
	{

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Relies on the Begin node having run earlier in the flow.
			UnityEngine.Rendering.SplashScreen.Draw();
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"Void SplashScreen.Draw()

Immediately draws the splash screen. Ensure you have called Rendering.SplashScreen.Begin before you start calling this.

";
		}
	}
}
