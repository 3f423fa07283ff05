/*
 * Calls DiscardContents with separate color and depth flags on the RenderTexture from its socket.
 * The texture socket is required and throws GlyphInvalidDataException when inactive. Each flag
 * socket is optional, and when inactive its local field keeps its previous value. The two flags
 * are read independently, so one may come from a connection while the other uses its stored value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Hint the GPU driver that the contents of the RenderTexture will not be used.
    [GlyphSupportsPlug(typeof(RenderTexture), typeof(bool), typeof(bool))]
    [GlyphNode("RenderTexture/DiscardContents", 100, 100,0,8, functionSignature = "DiscardContents (discardColor, discardDepth)")]
    public class GlyphRenderTextureDiscardContents_1 : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Named in the socket attribute below. For example, if discardColor once received true and
        /// is then disconnected, later runs still pass true.
        /// </summary>
        public bool local_discardColor;
        [GlyphDataSocket(typeof(bool), true, "discardColor", "local_discardColor", false, true, false)]
        public GlyphDataSocket discardColorSocket;

        public bool local_discardDepth;
        [GlyphDataSocket(typeof(bool), true, "discardDepth", "local_discardDepth", false, true, false)]
        public GlyphDataSocket discardDepthSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            if (discardColorSocket.isItemActive) { local_discardColor = discardColorSocket.GetData<bool>(); }

            if (discardDepthSocket.isItemActive) { local_discardDepth = discardDepthSocket.GetData<bool>(); }

            // Arguments go in the order color, then depth, matching the parameter order in the
            // tooltip's signature.
            _refTarget.DiscardContents(local_discardColor, local_discardDepth);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void RenderTexture.DiscardContents(Bool discardColor, Bool discardDepth)" +
                "\r\n" +
                "\r\n" +
            "Hint the GPU driver that the contents of the RenderTexture will not be used." +
                "\r\n" +
                "\r\n" +
                "discardColorShould the colour buffer be discarded?\r\ndiscardDepthShould the depth buffer be discarded?\r\n" +
                "";
        }
    }
}
