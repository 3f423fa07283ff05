/*
 * Reports the depth-buffer precision of the RenderTexture on its socket as a boxed int through a
 * data plug, reading the property fresh on each getter call. It shares the node path
 * "RenderTexture/Depth" with the setter node; the two differ in functionSignature and in offering
 * an output plug instead of a value socket.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  The precision of the render texture's depth buffer in bits (0, 16, 24/32 are supported).
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("RenderTexture/Depth", 100, 100,0,8, functionSignature = "Depth_Get")]
    public class GlyphRenderTextureDepth_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "depth_GetData", true, "depth", false, false)]
        public GlyphDataPlug depthPlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the texture socket is inactive, rather than
        /// returning a default depth.
        /// </summary>
        public object depth_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.depth;
        }

        public override string GetTooltip()
        {
            return "depth" +
                "\r\n" +
                "\r\n" +
            "The precision of the render texture's depth buffer in bits (0, 16, 24/32 are supported)." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
