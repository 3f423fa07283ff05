/*
 * Exposes the sRGB flag of a RenderTextureDescriptor through sRGBPlug without an execution step.
 * The flag is read only when sRGB_GetData, the getter named in the plug's attribute, runs.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/SRGB", 100, 100, 0, 8, functionSignature = "SRGB_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    public class GlyphRenderTextureDescriptorSRGB_Get : GlyphNoOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "sRGB_GetData", true, "sRGB")]
        public GlyphDataPlug sRGBPlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the descriptor socket is inactive; otherwise it
        /// stores the current descriptor in _refTarget and returns its flag boxed as object,
        /// reading it fresh on each call.
        /// </summary>
        public object sRGB_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.sRGB;
        }
        public override string GetTooltip()
        {
            return "sRGB\r\n\r\nThis flag causes the render texture uses sRGB read/write conversions.\r\n\r\n";
        }
    }
}
