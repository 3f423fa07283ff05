/*
 * Returns Unity's global RenderSettings.ambientLight through a data plug on a GlyphNoOp node.
 * ambientLight_GetData is bound by its string name in the plug attribute and reads the value anew
 * on each call, boxing the Color.
 */
namespace MiveRel.GlyphHammer
{
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientLight", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientLight_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientLight_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Color), "ambientLight_GetData", true, "ambientLight", false, default(bool))]
		public GlyphDataPlug ambientLightPlug;
		
		// Methods
		public object ambientLight_GetData() {
			return RenderSettings.ambientLight;
		}
		
		public override string GetTooltip()
		{
			return "ambientLight\r\n\r\nFlat ambient lighting color.\r\n\r\n";
		}

	}
}
