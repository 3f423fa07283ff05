/*
 * Reads useMipMap from a RenderTextureDescriptor in a node with no execution step, derived from
 * GlyphNoOp. The flag is produced when the plug's named getter, useMipMap_GetData, runs.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/UseMipMap", 100, 100, 0, 8, functionSignature = "UseMipMap_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    public class GlyphRenderTextureDescriptorUseMipMap_Get : GlyphNoOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "useMipMap_GetData", true, "useMipMap")]
        public GlyphDataPlug useMipMapPlug;

        /// <summary>
        /// Fetches the descriptor again on each call and returns its flag boxed as object; it
        /// throws GlyphInvalidDataException if the descriptor socket is inactive.
        /// </summary>
        public object useMipMap_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.useMipMap;
        }
        public override string GetTooltip()
        {
            return "useMipMap\r\n\r\nRender texture has mipmaps when this flag is set.\n\nSee RenderTexture.useMipMap.\r\n\r\n";
        }
    }
}
