/*
 * Reads the ShadowSamplingMode of a RenderTextureDescriptor in a data-only node derived from
 * GlyphNoOp. The value comes on demand from shadowSamplingMode_GetData, the getter named in
 * shadowSamplingModePlug's attribute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/ShadowSamplingMode", 100, 100, 0, 8, functionSignature = "ShadowSamplingMode_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(UnityEngine.Rendering.ShadowSamplingMode))]
    public class GlyphRenderTextureDescriptorShadowSamplingMode_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds only the last descriptor read; the getter overwrites it on every call.
        /// </summary>
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Rendering.ShadowSamplingMode), "shadowSamplingMode_GetData", true, "shadowSamplingMode")]
        public GlyphDataPlug shadowSamplingModePlug;

        /// <summary>
        /// Each call pulls the descriptor again and returns its mode boxed. An inactive socket
        /// throws GlyphInvalidDataException instead of giving a default mode.
        /// </summary>
        public object shadowSamplingMode_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.shadowSamplingMode;
        }
        public override string GetTooltip()
        {
            return "shadowSamplingMode\r\n\r\nDetermines how the RenderTexture is sampled if it is used as a shadow map.\n\nSee ShadowSamplingMode for more details.\r\n\r\n";
        }
    }
}
