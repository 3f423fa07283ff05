/*
 * Sets Unity's global RenderSettings.ambientIntensity as a float when the node executes. An active
 * socket refreshes local_ambientIntensity first; with the socket inactive the field's previous
 * value is applied. For example, 1.5 read on one run is written again on every later run until the
 * socket supplies another value.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientIntensity", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientIntensity_Set")]
	[GlyphSupportsPlug(typeof(System.Single))]
	public class GlyphRenderSettingsAmbientIntensity : GlyphOp
	{
	
		// Fields
		public float local_ambientIntensity;
		[GlyphDataSocketAttribute(typeof(System.Single), true, "ambientIntensity", "local_ambientIntensity", default(bool), true, false)]
		public GlyphDataSocket ambientIntensitySocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.ambientIntensitySocket.isItemActive )
			{
				this.local_ambientIntensity = this.ambientIntensitySocket.GetData<System.Single>();
			}
			RenderSettings.ambientIntensity = this.local_ambientIntensity;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientIntensity\r\n\r\nHow much the light from the Ambient Source affects the scene.\r\n\r\n";
		}

	}
}
