/*
 * Calls GenerateMips on the RenderTexture from its socket when executed and produces no data
 * output. The only input is the required texture socket; when it is inactive, Execute throws
 * GlyphInvalidDataException and base.Execute is never reached.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Generate mipmap levels of a render texture.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphNode("RenderTexture/GenerateMips", 100, 100,0,8, functionSignature = "GenerateMips ()")]
    public class GlyphRenderTextureGenerateMips : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            // The call runs before base.Execute, so the work is done before this method returns
            // the base result.
            _refTarget.GenerateMips();

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void RenderTexture.GenerateMips()" +
                "\r\n" +
                "\r\n" +
            "Generate mipmap levels of a render texture." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
