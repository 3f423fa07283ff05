/*
 * Writes a colour to Unity's global RenderSettings.ambientGroundColor each time the node executes,
 * then returns what the base GlyphOp.Execute returns. The socket value replaces
 * local_ambientGroundColor only while the socket is active; otherwise the stored colour is written
 * again.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientGroundColor", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientGroundColor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientGroundColor : GlyphOp
	{
	
		// Fields
		public Color local_ambientGroundColor;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "ambientGroundColor", "local_ambientGroundColor", default(bool), true, false)]
		public GlyphDataSocket ambientGroundColorSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Skipping the read on an inactive socket is what keeps the stored colour in use on
			// later runs.
			if ( this.ambientGroundColorSocket.isItemActive )
			{
				this.local_ambientGroundColor = this.ambientGroundColorSocket.GetData<UnityEngine.Color>();
			}
			RenderSettings.ambientGroundColor = this.local_ambientGroundColor;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientGroundColor\r\n\r\nAmbient lighting coming from below.\r\n\r\n";
		}

	}
}
