/*
 * Reads Unity's global RenderSettings.ambientEquatorColor as a node output; the class derives from
 * GlyphNoOp and adds no Execute. The plug attribute names ambientEquatorColor_GetData as a string,
 * and that method reads the live value on each call, returning the Color boxed as object.
 */
namespace MiveRel.GlyphHammer
{
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientEquatorColor", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientEquatorColor_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientEquatorColor_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Color), "ambientEquatorColor_GetData", true, "ambientEquatorColor", false, default(bool))]
		public GlyphDataPlug ambientEquatorColorPlug;
		
		// Methods
		public object ambientEquatorColor_GetData() {
			return RenderSettings.ambientEquatorColor;
		}
		
		public override string GetTooltip()
		{
			return "ambientEquatorColor\r\n\r\nAmbient lighting coming from the sides.\r\n\r\n";
		}

	}
}
