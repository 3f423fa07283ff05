/*
 * Reads Unity's global RenderSettings.defaultReflectionMode for the graph; this node derives from
 * GlyphNoOp and shares its path string with the setter, differing in functionSignature.
 * defaultReflectionMode_GetData, named by string in the plug attribute, reads the enum afresh on
 * each call and returns it boxed.
 */
namespace MiveRel.GlyphHammer
{
	using System.Runtime.CompilerServices;
	using UnityEngine;
	using UnityEngine.Rendering;
	
	[GlyphNodeAttribute("RenderSettings/DefaultReflectionMode", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "DefaultReflectionMode_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.DefaultReflectionMode))]
	public class GlyphRenderSettingsDefaultReflectionMode_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.DefaultReflectionMode), "defaultReflectionMode_GetData", true, "defaultReflectionMode", false, default(bool))]
		public GlyphDataPlug defaultReflectionModePlug;
		
		// Methods
		public object defaultReflectionMode_GetData() {
			return RenderSettings.defaultReflectionMode;
		}
		
		public override string GetTooltip()
		{
			return "defaultReflectionMode\r\n\r\nDefault reflection mode.\r\n\r\n";
		}
	
	}
}
