/*
 * Writes a flat ambient colour to Unity's global RenderSettings.ambientLight during execution. The
 * colour comes from ambientLightSocket when that socket is active and is kept in
 * local_ambientLight; when the socket is inactive the kept colour is written unchanged. The result
 * of the base GlyphOp.Execute is returned as is.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientLight", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientLight_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientLight : GlyphOp
	{
	
		// Fields
		public Color local_ambientLight;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "ambientLight", "local_ambientLight", default(bool), true, false)]
		public GlyphDataSocket ambientLightSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.ambientLightSocket.isItemActive )
			{
				this.local_ambientLight = this.ambientLightSocket.GetData<UnityEngine.Color>();
			}
			RenderSettings.ambientLight = this.local_ambientLight;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientLight\r\n\r\nFlat ambient lighting color.\r\n\r\n";
		}

	}
}
