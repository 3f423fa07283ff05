/*
 * Reads the color RenderBuffer of a RenderTexture supplied on the data socket and hands it out
 * through a data plug. The value is fetched when the plug's getter runs, since this class has no
 * Execute of its own.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Color buffer of the render texture (Read Only).
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(RenderBuffer))]
    [GlyphNode("RenderTexture/ColorBuffer", 100, 100,0,8, functionSignature = "ColorBuffer_Get")]
    public class GlyphRenderTextureColorBuffer_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(RenderBuffer), "colorBuffer_GetData", true, "colorBuffer", false, false)]
        public GlyphDataPlug colorBufferPlug;

        /// <summary>
        /// The plug attribute above names this method by the string "colorBuffer_GetData", so
        /// renaming it means changing both. It throws GlyphInvalidDataException when no texture is
        /// connected and overwrites _refTarget on every read.
        /// </summary>
        public object colorBuffer_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.colorBuffer;
        }

        public override string GetTooltip()
        {
            return "colorBuffer" +
                "\r\n" +
                "\r\n" +
            "Color buffer of the render texture (Read Only)." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
