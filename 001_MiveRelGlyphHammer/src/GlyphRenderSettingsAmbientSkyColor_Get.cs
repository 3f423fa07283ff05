/*
 * Returns the current RenderSettings.ambientSkyColor from a GlyphNoOp node through a Color data
 * plug. The plug attribute binds ambientSkyColor_GetData by its string name; that method reads the
 * global on each call, so no value is stored on the node.
 */
namespace MiveRel.GlyphHammer
{
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientSkyColor", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientSkyColor_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientSkyColor_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Color), "ambientSkyColor_GetData", true, "ambientSkyColor", false, default(bool))]
		public GlyphDataPlug ambientSkyColorPlug;
		
		// Methods
		public object ambientSkyColor_GetData() {
			return RenderSettings.ambientSkyColor;
		}
		
		public override string GetTooltip()
		{
			return "ambientSkyColor\r\n\r\nAmbient lighting coming from above.\r\n\r\n";
		}

	}
}
