/*
 * Writes a ShadowSamplingMode into a RenderTextureDescriptor. Execute first requires the
 * descriptor from _refTargetSocket and then takes a mode from shadowSamplingModeSocket if that
 * socket is active. It assigns local_shadowSamplingMode to the descriptor copy in _refTarget and
 * runs the base execution. Downstream nodes get the changed copy through result, not the value
 * that came in upstream.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/ShadowSamplingMode", 100, 100, 0, 8, functionSignature = "ShadowSamplingMode_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(UnityEngine.Rendering.ShadowSamplingMode))]
    public class GlyphRenderTextureDescriptorShadowSamplingMode : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Kept between Execute calls, so with the socket inactive the node writes the last mode
        /// read, or the enum's zero value on the first run.
        /// </summary>
        public UnityEngine.Rendering.ShadowSamplingMode local_shadowSamplingMode  = default(UnityEngine.Rendering.ShadowSamplingMode);
        [GlyphDataSocket(typeof(UnityEngine.Rendering.ShadowSamplingMode), true, "shadowSamplingMode", sourceName = "local_shadowSamplingMode")]
        public GlyphDataSocket shadowSamplingModeSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (shadowSamplingModeSocket.isItemActive)
                local_shadowSamplingMode = shadowSamplingModeSocket.GetData<UnityEngine.Rendering.ShadowSamplingMode>();

            // Runs whether or not the mode socket was active, so the descriptor's mode is
            // overwritten with local_shadowSamplingMode every time.
            _refTarget.shadowSamplingMode = local_shadowSamplingMode;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "shadowSamplingMode\r\n\r\nDetermines how the RenderTexture is sampled if it is used as a shadow map.\n\nSee ShadowSamplingMode for more details.\r\n\r\n";
        }
    }
}
