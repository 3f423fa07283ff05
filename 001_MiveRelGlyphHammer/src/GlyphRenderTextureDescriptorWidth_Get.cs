/*
 * Reads the width of a RenderTextureDescriptor as a data-only GlyphNoOp node. The value comes from
 * width_GetData, the getter named in widthPlug's attribute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/Width", 100, 100, 0, 8, functionSignature = "Width_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    public class GlyphRenderTextureDescriptorWidth_Get : GlyphNoOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "width_GetData", true, "width")]
        public GlyphDataPlug widthPlug;

        /// <summary>
        /// Reads the descriptor again on each call and returns its width boxed; an inactive socket
        /// throws GlyphInvalidDataException instead of yielding 0.
        /// </summary>
        public object width_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.width;
        }
        public override string GetTooltip()
        {
            return "width\r\n\r\nThe width of the render texture in pixels.\r\n\r\n";
        }
    }
}
