/*
 * Getter node that publishes a CustomRenderTexture's initializationSource through a data plug
 * under the InitializationSource_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// initializationSource
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(CustomRenderTextureInitializationSource))]
	[GlyphNode("CustomRenderTexture/InitializationSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="InitializationSource_Get")]
	public class GlyphCustomRenderTextureInitializationSource_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(CustomRenderTextureInitializationSource), nameof(initializationSource_GetData), true, "initializationSource")]
		public GlyphDataPlug initializationSourcePlug;
		/// <summary>
		/// Called through the plug named in its attribute. An inactive target socket throws
		/// GlyphInvalidDataException. Otherwise the target is fetched afresh into _refTarget and
		/// its initializationSource is returned boxed as object, so a change made by the setter
		/// node shows on the next call.
		/// </summary>
		public object initializationSource_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.initializationSource);
		}

        public override string GetTooltip()
        {
        	return "initializationSource\r\n\r\nSpecify if the texture should be initialized with a Texture and a Color or a Material.\r\n\r\n";
        }
	}
}
