/*
 * Writes a RenderTextureFormat onto the RenderTexture from its socket when executed. The texture
 * is required, while the format socket is optional. With it inactive, the value in local_format is
 * applied as stored, so the node repeats the last format it received or the field's current value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  The color format of the render texture.
    [GlyphSupportsPlug(typeof(RenderTexture), typeof(RenderTextureFormat))]
    [GlyphNode("RenderTexture/Format", 100, 100,0,8, functionSignature = "Format_Set")]
    public class GlyphRenderTextureFormat : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The socket attribute below names this field. A value read from the socket overwrites it
        /// and stays for later runs.
        /// </summary>
        public RenderTextureFormat local_format;
        [GlyphDataSocket(typeof(RenderTextureFormat), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            if (formatSocket.isItemActive) { local_format = formatSocket.GetData<RenderTextureFormat>(); }

            _refTarget.format = local_format;

            return base.Execute(addl);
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
