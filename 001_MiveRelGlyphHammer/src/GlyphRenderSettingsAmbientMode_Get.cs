/*
 * Exposes Unity's global RenderSettings.ambientMode as an enum output of a GlyphNoOp node. The
 * plug attribute points at ambientMode_GetData by name, and that method reads the current mode on
 * each call and returns it boxed as object.
 */
namespace MiveRel.GlyphHammer
{
	using System.Runtime.CompilerServices;
	using UnityEngine;
	using UnityEngine.Rendering;
	
	[GlyphNodeAttribute("RenderSettings/AmbientMode", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientMode_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.AmbientMode))]
	public class GlyphRenderSettingsAmbientMode_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.AmbientMode), "ambientMode_GetData", true, "ambientMode", false, default(bool))]
		public GlyphDataPlug ambientModePlug;
		
		// Methods
		public object ambientMode_GetData() {
			return RenderSettings.ambientMode;
		}
		
		public override string GetTooltip()
		{
			return "ambientMode\r\n\r\nAmbient lighting mode.\r\n\r\n";
		}

	}
}
