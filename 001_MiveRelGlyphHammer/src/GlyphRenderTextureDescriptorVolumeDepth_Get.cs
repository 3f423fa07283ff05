/*
 * Reads volumeDepth from a RenderTextureDescriptor in a data-only GlyphNoOp node. The value is
 * computed when volumeDepth_GetData, the getter named in volumeDepthPlug's attribute, is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/VolumeDepth", 100, 100, 0, 8, functionSignature = "VolumeDepth_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    public class GlyphRenderTextureDescriptorVolumeDepth_Get : GlyphNoOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "volumeDepth_GetData", true, "volumeDepth")]
        public GlyphDataPlug volumeDepthPlug;

        /// <summary>
        /// Pulls the descriptor again on every call and returns its depth boxed; an inactive socket
        /// throws GlyphInvalidDataException instead of returning 0.
        /// </summary>
        public object volumeDepth_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.volumeDepth;
        }
        public override string GetTooltip()
        {
            return "volumeDepth\r\n\r\nVolume extent of a 3D render texture.\r\n\r\n";
        }
    }
}
