/*
 * Getter node that publishes a CustomRenderTexture's doubleBuffered flag through a bool data plug.
 * It shares the setter's node path but uses the DoubleBuffered_Get signature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// doubleBuffered
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("CustomRenderTexture/DoubleBuffered", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="DoubleBuffered_Get")]
	public class GlyphCustomRenderTextureDoubleBuffered_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// nameof keeps the method name in the attribute in step if doubleBuffered_GetData is
        /// renamed.
        /// </summary>
        [GlyphDataPlug(typeof(bool), nameof(doubleBuffered_GetData), true, "doubleBuffered")]
		public GlyphDataPlug doubleBufferedPlug;
		/// <summary>
		/// Needs an active target socket and throws GlyphInvalidDataException otherwise. The bool
		/// comes back boxed as object.
		/// </summary>
		public object doubleBuffered_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.doubleBuffered);
		}

        public override string GetTooltip()
        {
        	return "doubleBuffered\r\n\r\nIf true, the Custom Render Texture is double buffered so that you can access it during its own update. otherwise the Custom Render Texture will be not be double buffered.\r\n\r\n";
        }
	}
}
