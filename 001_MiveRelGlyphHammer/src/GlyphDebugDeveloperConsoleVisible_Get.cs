/*
 * Reports Debug.developerConsoleVisible as a boolean output. There is no Execute; the value is
 * produced when the plug's data method is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DeveloperConsoleVisible", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeveloperConsoleVisible_Get")]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	public class GlyphDebugDeveloperConsoleVisible_Get : GlyphNoOp
	{
	
	
		[GlyphDataPlugAttribute(typeof(bool), "developerConsoleVisible_GetData", true, "developerConsoleVisible", false, false)]
		public GlyphDataPlug developerConsoleVisiblePlug;
	
		// Reads the static property on every call, so the result follows any change made
		// elsewhere, and it is returned boxed.
		public System.Object developerConsoleVisible_GetData() {
			return UnityEngine.Debug.developerConsoleVisible;
		}
		
		public override string GetTooltip() {
			return @"developerConsoleVisible

Reports whether the development console is visible. The development console cannot be made to appear using:

"; }
	}
}
