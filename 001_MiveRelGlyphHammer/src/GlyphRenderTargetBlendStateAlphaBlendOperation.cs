/*
 * Sets the alpha blend operation on a RenderTargetBlendState passed through the graph. Execute
 * requires the blend-state socket, copies its value into a field, and overrides
 * alphaBlendOperation with the BlendOp from its own socket or from the stored field. The modified
 * state is then offered on the result plug for downstream nodes.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTargetBlendState/AlphaBlendOperation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AlphaBlendOperation_Set")]
    [GlyphSupportsPlug(typeof(RenderTargetBlendState), typeof(BlendOp))]
    public class GlyphRenderTargetBlendStateAlphaBlendOperation : GlyphOp
    {
        /// <summary>
        /// Holds this node's working copy of the blend state. Because RenderTargetBlendState is a
        /// struct, edits here do not reach the upstream value.
        /// </summary>
        public RenderTargetBlendState _refTarget = default;

        [GlyphDataSocket(typeof(RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Before the first Execute this returns default(RenderTargetBlendState); afterwards it
        /// returns the copy with the new alpha operation.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
        public GlyphDataPlug result;

        public BlendOp local_alphaBlendOperation = default;

        [GlyphDataSocket(typeof(BlendOp), true, "alphaBlendOperation", "local_alphaBlendOperation", false, true, false)]
        public GlyphDataSocket alphaBlendOperationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The blend state is a mandatory input, so an inactive socket aborts Execute with an
            // exception before any field changes.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RenderTargetBlendState>();

            if (alphaBlendOperationSocket.isItemActive) { local_alphaBlendOperation = alphaBlendOperationSocket.GetData<BlendOp>(); }

            // For example, with Max read from the socket, the stored copy's alphaBlendOperation
            // becomes Max and its other fields keep their incoming values.
            _refTarget.alphaBlendOperation = local_alphaBlendOperation;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "alphaBlendOperation\r\n\r\nOperation used for blending the alpha (A) channel.\r\n\r\n";
        }
    }
}
