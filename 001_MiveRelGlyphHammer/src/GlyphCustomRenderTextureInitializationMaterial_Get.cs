/*
 * Getter node that returns a CustomRenderTexture's initializationMaterial through a Material data
 * plug, registered under the InitializationMaterial_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationMaterial
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(Material))]
	[GlyphNode("CustomRenderTexture/InitializationMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationMaterial_Get")]
	public class GlyphCustomRenderTextureInitializationMaterial_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Material), nameof(initializationMaterial_GetData), true, "initializationMaterial")]
		public GlyphDataPlug initializationMaterialPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when the target socket is inactive. Otherwise it
		/// re-fetches the target on every call and returns the material as object. That is the same
		/// Material reference the texture holds, or null if none is set.
		/// </summary>
		public object initializationMaterial_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.initializationMaterial);
		}

        public override string GetTooltip()
        {
        	return "initializationMaterial\r\n\r\nMaterial with which the Custom Render Texture is initialized. Initialization texture and color are ignored if this parameter is set.\r\n\r\n";
        }
	}
}
