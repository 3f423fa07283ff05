/*
 * Provides the current RenderSettings.ambientIntensity as a float output of a GlyphNoOp node.
 * ambientIntensity_GetData, which the plug attribute names by string, reads the global fresh on
 * each call and returns it boxed as object. It therefore reflects any write made in between,
 * including one by GlyphRenderSettingsAmbientIntensity.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientIntensity", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientIntensity_Get")]
	[GlyphSupportsSocket(typeof(System.Single))]
	public class GlyphRenderSettingsAmbientIntensity_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(System.Single), "ambientIntensity_GetData", true, "ambientIntensity", false, default(bool))]
		public GlyphDataPlug ambientIntensityPlug;
		
		// Methods
		public object ambientIntensity_GetData() {
			return RenderSettings.ambientIntensity;
		}
		
		public override string GetTooltip()
		{
			return "ambientIntensity\r\n\r\nHow much the light from the Ambient Source affects the scene.\r\n\r\n";
		}

	}
}
