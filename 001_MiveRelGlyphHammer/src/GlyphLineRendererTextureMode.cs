/*
 * Graph node that sets a LineRenderer's textureMode from a LineTextureMode value. Execute reads
 * the renderer, throwing if its socket is inactive, and refreshes local_textureMode when that
 * socket is active. It then assigns the mode and hands off to the GlyphOp base Execute.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (LineTextureMode))]
	[GlyphNodeAttribute("LineRenderer/TextureMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureMode_Set")]
	public class GlyphLineRendererTextureMode : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Enum written to the renderer. If nothing has ever assigned this field, it holds the enum
		/// member numbered 0. An inactive socket leaves whatever value the field already had.
		/// </summary>
		public LineTextureMode local_textureMode;
		[GlyphDataSocketAttribute(typeof (LineTextureMode), true, "textureMode", "local_textureMode", false, true, false)]
		public GlyphDataSocket textureModeSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (textureModeSocket.isItemActive) {
				local_textureMode = textureModeSocket.GetData<LineTextureMode>();
			}
			
			
			_refTarget.textureMode = local_textureMode;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "textureMode\r\n" +
			"\r\n" +
			"Choose whether the U coordinate of the line texture is tiled or stretched.\r\n" +
			"\r\n";
		}
		
	}
}
