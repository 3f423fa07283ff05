/*
 * Reads Unity's global RenderSettings.ambientGroundColor for the graph; the setter node shares
 * this node's path string and differs only in functionSignature. Nothing is cached:
 * ambientGroundColor_GetData, named by string in the plug attribute, fetches the current value on
 * each call and boxes it.
 */
namespace MiveRel.GlyphHammer
{
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientGroundColor", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientGroundColor_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientGroundColor_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Color), "ambientGroundColor_GetData", true, "ambientGroundColor", false, default(bool))]
		public GlyphDataPlug ambientGroundColorPlug;
		
		// Methods
		public object ambientGroundColor_GetData() {
			return RenderSettings.ambientGroundColor;
		}
		
		public override string GetTooltip()
		{
			return "ambientGroundColor\r\n\r\nAmbient lighting coming from below.\r\n\r\n";
		}

	}
}
