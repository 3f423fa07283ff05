/*
 * Writes a depth value onto a RenderTexture when executed. The target texture must arrive on its
 * socket, but the depth socket is optional. When it is inactive, the value already held in
 * local_depth is applied, so an unconnected node reuses the last depth it received or the field's
 * stored value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  The precision of the render texture's depth buffer in bits (0, 16, 24/32 are supported).
    [GlyphSupportsPlug(typeof(RenderTexture), typeof(int))]
    [GlyphNode("RenderTexture/Depth", 100, 100,0,8, functionSignature = "Depth_Set")]
    public class GlyphRenderTextureDepth : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The socket attribute below names this field. For example, after one run that received
        /// 24, later runs with the socket disconnected still set 24.
        /// </summary>
        public int local_depth;
        [GlyphDataSocket(typeof(int), true, "depth", "local_depth", false, true, false)]
        public GlyphDataSocket depthSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            if (depthSocket.isItemActive) { local_depth = depthSocket.GetData<int>(); }

            _refTarget.depth = local_depth;

            return base.Execute(addl);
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
