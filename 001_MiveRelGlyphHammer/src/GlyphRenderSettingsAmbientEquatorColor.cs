/*
 * Sets Unity's global RenderSettings.ambientEquatorColor from a graph node. Execute copies the
 * socket's colour into local_ambientEquatorColor only when the socket is active, and then always
 * writes that field out. So an inactive socket re-applies whatever colour the field last held.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/AmbientEquatorColor", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientEquatorColor_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Color))]
	public class GlyphRenderSettingsAmbientEquatorColor : GlyphOp
	{
	
		// Fields
		public Color local_ambientEquatorColor;
		/// <summary>
		/// The fourth argument spells local_ambientEquatorColor by name, so renaming the field
		/// means changing this string too.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "ambientEquatorColor", "local_ambientEquatorColor", default(bool), true, false)]
		public GlyphDataSocket ambientEquatorColorSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.ambientEquatorColorSocket.isItemActive )
			{
				this.local_ambientEquatorColor = this.ambientEquatorColorSocket.GetData<UnityEngine.Color>();
			}
			RenderSettings.ambientEquatorColor = this.local_ambientEquatorColor;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientEquatorColor\r\n\r\nAmbient lighting coming from the sides.\r\n\r\n";
		}

	}
}
