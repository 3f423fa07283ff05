/*
 * Sets Debug.developerConsoleVisible from a boolean input. Execute takes the flag from its socket
 * when active, otherwise from local_developerConsoleVisible, assigns it and returns the base
 * result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/DeveloperConsoleVisible", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeveloperConsoleVisible_Set")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool) })]
	public class GlyphDebugDeveloperConsoleVisible : GlyphOp
	{
		// False by default, so with the socket inactive and the field unset each run writes false.
		public bool local_developerConsoleVisible = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "developerConsoleVisible", "local_developerConsoleVisible", false, true, false)]
		public GlyphDataSocket developerConsoleVisibleSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(developerConsoleVisibleSocket.isItemActive ) {
				this.local_developerConsoleVisible = developerConsoleVisibleSocket.GetData<bool>();
			}
			// The property is static, so the change applies to the whole application rather than
			// to this node alone.
			UnityEngine.Debug.developerConsoleVisible =  local_developerConsoleVisible;

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"developerConsoleVisible

Reports whether the development console is visible. The development console cannot be made to appear using:

"; }
	}
}
