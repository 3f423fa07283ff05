/*
 * Getter node that exposes a CustomRenderTexture's initializationTexture as a Texture data plug
 * under the InitializationTexture_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationTexture
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(Texture))]
	[GlyphNode("CustomRenderTexture/InitializationTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationTexture_Get")]
	public class GlyphCustomRenderTextureInitializationTexture_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Texture), nameof(initializationTexture_GetData), true, "initializationTexture")]
		public GlyphDataPlug initializationTexturePlug;
		/// <summary>
		/// Each call checks the target socket and throws GlyphInvalidDataException if it is
		/// inactive. It then re-reads the target into _refTarget and returns the texture as object,
		/// which is the same reference the render texture holds, or null when none is set.
		/// </summary>
		public object initializationTexture_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.initializationTexture);
		}

        public override string GetTooltip()
        {
        	return "initializationTexture\r\n\r\nTexture with which the Custom Render Texture is initialized (multiplied by the initialization color). This parameter will be ignored if an initializationMaterial is set.\r\n\r\n";
        }
	}
}
