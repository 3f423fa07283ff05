/*
 * Starts the splash screen as a flow step by calling SplashScreen.Begin, then continues through
 * the base Execute; the node takes no data inputs.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("SplashScreen/Begin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Begin ()")]
	public class GlyphSplashScreenBegin : GlyphOp
	{

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Must run before any Draw node in the flow, because Draw expects Begin to have been
			// called.
			UnityEngine.Rendering.SplashScreen.Begin();
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"Void SplashScreen.Begin()

Initializes the splash screen so it is ready to begin drawing. Call this before you start calling Rendering.SplashScreen.Draw. Internally this function resets the timer and prepares the logos for drawing.

";
		}
	}
}
