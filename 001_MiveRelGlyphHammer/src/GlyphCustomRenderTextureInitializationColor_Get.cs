/*
 * Getter node that exposes a CustomRenderTexture's initializationColor as a Color data plug under
 * the InitializationColor_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationColor
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(Color))]
	[GlyphNode("CustomRenderTexture/InitializationColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationColor_Get")]
	public class GlyphCustomRenderTextureInitializationColor_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Color), nameof(initializationColor_GetData), true, "initializationColor")]
		public GlyphDataPlug initializationColorPlug;
		/// <summary>
		/// Invoked by name through the plug attribute. Each call checks the target socket and
		/// throws GlyphInvalidDataException when it is inactive. It then re-reads the target into
		/// _refTarget and returns the color boxed as object, so callers receive a copy of the
		/// struct.
		/// </summary>
		public object initializationColor_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.initializationColor);
		}

        public override string GetTooltip()
        {
        	return "initializationColor\r\n\r\nColor with which the Custom Render Texture is initialized. This parameter will be ignored if an initializationMaterial is set.\r\n\r\n";
        }
	}
}
