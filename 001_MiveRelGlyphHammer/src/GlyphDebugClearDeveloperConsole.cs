/*
 * Calls Debug.ClearDeveloperConsole whenever the node runs. It has no sockets, so the call is the
 * same on every run, and the base result follows.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/ClearDeveloperConsole", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearDeveloperConsole ()")]
	public class GlyphDebugClearDeveloperConsole : GlyphOp
	{
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			Debug.ClearDeveloperConsole( );

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.ClearDeveloperConsole()

Clears errors from the developer console.

"; }
	}
}
