/*
 * Sets enableRandomWrite on the RenderTexture from its socket when executed. The target socket is
 * required, while the bool socket is optional. With it inactive, the node applies
 * local_enableRandomWrite unchanged, so it repeats the last flag it received or the field's stored
 * value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Enable random access write into this render texture on Shader Model 5.0 level shaders.
    [GlyphSupportsPlug(typeof(RenderTexture), typeof(bool))]
    [GlyphNode("RenderTexture/EnableRandomWrite", 100, 100,0,8, functionSignature = "EnableRandomWrite_Set")]
    public class GlyphRenderTextureEnableRandomWrite : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public bool local_enableRandomWrite;
        [GlyphDataSocket(typeof(bool), true, "enableRandomWrite", "local_enableRandomWrite", false, true, false)]
        public GlyphDataSocket enableRandomWriteSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            // Read from the socket first so that a connected flag overrides the stored one in this
            // run. For example, a connected false replaces an earlier true in
            // local_enableRandomWrite before the property is set.
            if (enableRandomWriteSocket.isItemActive) { local_enableRandomWrite = enableRandomWriteSocket.GetData<bool>(); }

            _refTarget.enableRandomWrite = local_enableRandomWrite;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "enableRandomWrite" +
                "\r\n" +
                "\r\n" +
            "Enable random access write into this render texture on Shader Model 5.0 level shaders." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
