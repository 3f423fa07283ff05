/*
 * Calls the parameterless DiscardContents on the RenderTexture from its socket when executed, then
 * returns base.Execute's result. It reads no values besides the texture, and no plug exposes a
 * result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Hint the GPU driver that the contents of the RenderTexture will not be used.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphNode("RenderTexture/DiscardContents", 100, 100,0,8, functionSignature = "DiscardContents ()")]
    public class GlyphRenderTextureDiscardContents : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The texture check comes first, so an unconnected socket aborts with
            // GlyphInvalidDataException before any call reaches the texture.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            _refTarget.DiscardContents();

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // The tooltip joins the signature, a blank line, the summary, another blank line and
            // the parameter notes, using CRLF line breaks.
            return "Void RenderTexture.DiscardContents()" +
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
