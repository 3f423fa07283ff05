/*
 * Returns the RenderTextureFormat of the RenderTexture on its socket as a boxed enum through a
 * data plug, read fresh on each getter call. GlyphSupportsPlug carries the socket's input type,
 * and GlyphSupportsSocket carries the plug's output type.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  The color format of the render texture.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(RenderTextureFormat))]
    [GlyphNode("RenderTexture/Format", 100, 100,0,8, functionSignature = "Format_Get")]
    public class GlyphRenderTextureFormat_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(RenderTextureFormat), "format_GetData", true, "format", false, false)]
        public GlyphDataPlug formatPlug;

        /// <summary>
        /// Referenced by name from the plug attribute. An inactive texture socket throws
        /// GlyphInvalidDataException instead of returning a default format.
        /// </summary>
        public object format_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.format;
        }

        public override string GetTooltip()
        {
            return "format" +
                "\r\n" +
                "\r\n" +
            "The color format of the render texture." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
