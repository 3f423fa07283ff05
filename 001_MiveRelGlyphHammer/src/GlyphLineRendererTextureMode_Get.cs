/*
 * Graph node that exposes a LineRenderer's textureMode through a LineTextureMode data plug,
 * produced on demand by textureMode_GetData.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer))]
	[GlyphSupportsSocket(typeof (LineTextureMode))]
	[GlyphNodeAttribute("LineRenderer/TextureMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureMode_Get")]
	public class GlyphLineRendererTextureMode_Get : GlyphNoOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof (LineTextureMode), "textureMode_GetData", true, "textureMode", false, false)]
		public GlyphDataPlug textureModePlug;

		/// <summary>
		/// Throws GlyphInvalidDataException when the renderer socket is inactive. Otherwise it
		/// refreshes _refTarget from the socket and returns the enum boxed as object. The plug
		/// attribute's second argument repeats this method's name as a string.
		/// </summary>
		public object textureMode_GetData() {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<LineRenderer>();

			return _refTarget.textureMode;
		}
		
		public override string GetTooltip() {
			return "textureMode\r\n" +
			"\r\n" +
			"Choose whether the U coordinate of the line texture is tiled or stretched.\r\n" +
			"\r\n";
		}
		
	}
}
