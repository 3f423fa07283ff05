/*
 * Getter node that exposes a CustomRenderTexture's initializationMode, typed
 * CustomRenderTextureUpdateMode, through a data plug under the InitializationMode_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationMode
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(CustomRenderTextureUpdateMode))]
	[GlyphNode("CustomRenderTexture/InitializationMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationMode_Get")]
	public class GlyphCustomRenderTextureInitializationMode_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(CustomRenderTextureUpdateMode), nameof(initializationMode_GetData), true, "initializationMode")]
		public GlyphDataPlug initializationModePlug;
		/// <summary>
		/// The plug attribute names this method via nameof. Each call requires an active target
		/// socket and throws GlyphInvalidDataException otherwise. It then re-reads the target into
		/// _refTarget and returns the enum boxed as object.
		/// </summary>
		public object initializationMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.initializationMode);
		}

        public override string GetTooltip()
        {
        	return "initializationMode\r\n\r\nSpecify how the texture should be initialized.\r\n\r\n";
        }
	}
}
