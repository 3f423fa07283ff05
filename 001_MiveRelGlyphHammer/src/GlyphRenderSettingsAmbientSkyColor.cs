/*
 * Writes a colour to Unity's global RenderSettings.ambientSkyColor during execution, in the same
 * way as the equator and ground colour nodes. An active socket updates local_ambientSkyColor.
 * Either way that field is then written to the global, and the base GlyphOp.Execute result is
 * returned.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientSkyColor", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientSkyColor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientSkyColor : GlyphOp
	{
	
		// Fields
		public Color local_ambientSkyColor;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "ambientSkyColor", "local_ambientSkyColor", default(bool), true, false)]
		public GlyphDataSocket ambientSkyColorSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// An inactive socket leaves the stored colour in place rather than clearing it.
			if ( this.ambientSkyColorSocket.isItemActive )
			{
				this.local_ambientSkyColor = this.ambientSkyColorSocket.GetData<UnityEngine.Color>();
			}
			RenderSettings.ambientSkyColor = this.local_ambientSkyColor;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientSkyColor\r\n\r\nAmbient lighting coming from above.\r\n\r\n";
		}

	}
}
