/*
 * Reads Unity's global RenderSettings.ambientProbe for the graph through a data plug on a
 * GlyphNoOp node. ambientProbe_GetData, named by string in the plug attribute, fetches the current
 * SphericalHarmonicsL2 on each call and returns it boxed, so callers get a copy of the struct.
 */
namespace MiveRel.GlyphHammer
{
	using System.Runtime.CompilerServices;
	using UnityEngine;
	using UnityEngine.Rendering;
	
	[GlyphNodeAttribute("RenderSettings/AmbientProbe", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientProbe_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.SphericalHarmonicsL2))]
	public class GlyphRenderSettingsAmbientProbe_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.SphericalHarmonicsL2), "ambientProbe_GetData", true, "ambientProbe", false, default(bool))]
		public GlyphDataPlug ambientProbePlug;
		
		// Methods
		public object ambientProbe_GetData() {
			return RenderSettings.ambientProbe;
		}
		
		public override string GetTooltip()
		{
			return "ambientProbe\r\n\r\nCustom or skybox ambient lighting data.\r\n\r\n";
		}

	}
}
