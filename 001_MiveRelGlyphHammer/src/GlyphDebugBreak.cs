/*
 * Pauses the editor through Debug.Break each time the node runs. The node takes no inputs and then
 * returns the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/Break", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Break ()")]
	public class GlyphDebugBreak : GlyphOp
	{
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			Debug.Break( );

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.Break()

Pauses the editor.

"; }
	}
}
