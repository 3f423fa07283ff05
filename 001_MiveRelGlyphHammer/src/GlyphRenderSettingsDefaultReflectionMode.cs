/*
 * Sets Unity's global RenderSettings.defaultReflectionMode, a DefaultReflectionMode enum, when the
 * node executes. Execute first refreshes local_defaultReflectionMode from its socket if that
 * socket is active, then writes the field to the global. It then returns the base GlyphOp.Execute
 * result, so the field survives between runs.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	using UnityEngine.Rendering;
	
	[GlyphNodeAttribute("RenderSettings/DefaultReflectionMode", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "DefaultReflectionMode_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.DefaultReflectionMode))]
	public class GlyphRenderSettingsDefaultReflectionMode : GlyphOp
	{
	
		// Fields
		public DefaultReflectionMode local_defaultReflectionMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.DefaultReflectionMode), true, "defaultReflectionMode", "local_defaultReflectionMode", default(bool), true, false)]
		public GlyphDataSocket defaultReflectionModeSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.defaultReflectionModeSocket.isItemActive )
			{
				this.local_defaultReflectionMode = this.defaultReflectionModeSocket.GetData<UnityEngine.Rendering.DefaultReflectionMode>();
			}
			// If the socket has never been active and nothing else set the field, this writes the
			// enum's zero value.
			RenderSettings.defaultReflectionMode = this.local_defaultReflectionMode;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "defaultReflectionMode\r\n\r\nDefault reflection mode.\r\n\r\n";
		}

	}
}
