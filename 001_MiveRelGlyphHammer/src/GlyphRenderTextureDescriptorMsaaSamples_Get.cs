/*
 * Reads msaaSamples from a RenderTextureDescriptor in a node that has no execution step of its
 * own, since it derives from GlyphNoOp. The value is computed on demand by msaaSamples_GetData,
 * the getter named in msaaSamplesPlug's attribute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/MsaaSamples", 100, 100, 0, 8, functionSignature = "MsaaSamples_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    public class GlyphRenderTextureDescriptorMsaaSamples_Get : GlyphNoOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "msaaSamples_GetData", true, "msaaSamples")]
        public GlyphDataPlug msaaSamplesPlug;

        /// <summary>
        /// Reads the socket again on every call, so the result follows the current upstream
        /// descriptor; an inactive socket throws GlyphInvalidDataException instead of returning 0.
        /// </summary>
        public object msaaSamples_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.msaaSamples;
        }
        public override string GetTooltip()
        {
            return "msaaSamples\r\n\r\nThe multisample antialiasing level for the RenderTexture.\n\nSee RenderTexture.antiAliasing.\r\n\r\n";
        }
    }
}
