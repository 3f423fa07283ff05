/*
 * Exposes the depth/stencil RenderBuffer of a RenderTexture through a data plug, reading it from
 * the texture on the socket each time the getter is invoked. This class has no Execute of its own.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Depth/stencil buffer of the render texture (Read Only).
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(RenderBuffer))]
    [GlyphNode("RenderTexture/DepthBuffer", 100, 100,0,8, functionSignature = "DepthBuffer_Get")]
    public class GlyphRenderTextureDepthBuffer_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(RenderBuffer), "depthBuffer_GetData", true, "depthBuffer", false, false)]
        public GlyphDataPlug depthBufferPlug;

        /// <summary>
        /// The plug attribute names this method as "depthBuffer_GetData", so the two must stay in
        /// step. A missing texture raises GlyphInvalidDataException, and each call replaces
        /// _refTarget.
        /// </summary>
        public object depthBuffer_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.depthBuffer;
        }

        public override string GetTooltip()
        {
            return "depthBuffer" +
                "\r\n" +
                "\r\n" +
            "Depth/stencil buffer of the render texture (Read Only)." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
