/*
 * Reads the alpha blend operation from a RenderTargetBlendState that arrives on a socket and
 * offers it as a BlendOp data plug. The node does no work when executed; all reading happens when
 * the plug is queried.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTargetBlendState/AlphaBlendOperation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AlphaBlendOperation_Get")]
    [GlyphSupportsSocket(typeof(BlendOp))]
    [GlyphSupportsPlug(typeof(RenderTargetBlendState))]
    public class GlyphRenderTargetBlendStateAlphaBlendOperation_Get : GlyphNoOp
    {
        /// <summary>
        /// Caches the blend state read during the most recent plug request; nothing else in this
        /// class reads it back.
        /// </summary>
        public RenderTargetBlendState _refTarget = default;

        [GlyphDataSocket(typeof(RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(BlendOp), "alphaBlendOperation_GetData", true, "alphaBlendOperation", false, false)]
        public GlyphDataPlug alphaBlendOperationPlug;
        /// <summary>
        /// Fetches the blend state again on every call, so it reflects the current upstream value.
        /// It throws instead of returning a default when the required socket is inactive.
        /// </summary>
        public object alphaBlendOperation_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RenderTargetBlendState>();

            return _refTarget.alphaBlendOperation;
        }

        public override string GetTooltip()
        {
            return "alphaBlendOperation\r\n\r\nOperation used for blending the alpha (A) channel.\r\n\r\n";
        }
    }
}
