/*
 * Sets Unity's global RenderSettings.ambientMode, an AmbientMode enum, when the node executes.
 * local_ambientMode holds the mode between runs: an active socket overwrites it and an inactive
 * one leaves it. The field is then written to the global before control passes to the base
 * Execute.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	using UnityEngine.Rendering;
	
	[GlyphNodeAttribute("RenderSettings/AmbientMode", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientMode_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.AmbientMode))]
	public class GlyphRenderSettingsAmbientMode : GlyphOp
	{
	
		// Fields
		public AmbientMode local_ambientMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.AmbientMode), true, "ambientMode", "local_ambientMode", default(bool), true, false)]
		public GlyphDataSocket ambientModeSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.ambientModeSocket.isItemActive )
			{
				this.local_ambientMode = this.ambientModeSocket.GetData<UnityEngine.Rendering.AmbientMode>();
			}
			// Runs on every execution, whether or not the socket was active.
			RenderSettings.ambientMode = this.local_ambientMode;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientMode\r\n\r\nAmbient lighting mode.\r\n\r\n";
		}
	
	}
}
