/*
 * Writes a SphericalHarmonicsL2 value to Unity's global RenderSettings.ambientProbe when the node
 * executes. Execute reads the socket into local_ambientProbe only while the socket is active.
 * Otherwise it writes the value the field already holds, which is default(SphericalHarmonicsL2) if
 * nothing has assigned it.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	using UnityEngine.Rendering;
	
	[GlyphNodeAttribute("RenderSettings/AmbientProbe", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "AmbientProbe_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.SphericalHarmonicsL2))]
	public class GlyphRenderSettingsAmbientProbe : GlyphOp
	{
	
		// Fields
		public SphericalHarmonicsL2 local_ambientProbe;
		/// <summary>
		/// Unlike the colour setters, this socket passes null where those pass their local field's
		/// name.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.SphericalHarmonicsL2), true, "ambientProbe", (string)null, default(bool), true, false)]
		public GlyphDataSocket ambientProbeSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.ambientProbeSocket.isItemActive )
			{
				this.local_ambientProbe = this.ambientProbeSocket.GetData<UnityEngine.Rendering.SphericalHarmonicsL2>();
			}
			RenderSettings.ambientProbe = this.local_ambientProbe;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "ambientProbe\r\n\r\nCustom or skybox ambient lighting data.\r\n\r\n";
		}
	
	}
}
