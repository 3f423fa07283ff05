/*
 * Sets the sRGB flag of a RenderTextureDescriptor. Execute fetches the descriptor and throws if
 * its socket is inactive, and it replaces local_sRGB from sRGBSocket only when that socket is
 * active. It then writes the flag into _refTarget and continues through the base execution, and
 * the result plug exposes the edited descriptor.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/SRGB", 100, 100, 0, 8, functionSignature = "SRGB_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(System.Boolean))]
    public class GlyphRenderTextureDescriptorSRGB : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Starts as false and keeps the last flag read, so with sRGBSocket unconnected each run
        /// writes false, or writes the earlier value once a true has been read.
        /// </summary>
        public bool local_sRGB  = default(bool);
        [GlyphDataSocket(typeof(System.Boolean), true, "sRGB", sourceName = "local_sRGB")]
        public GlyphDataSocket sRGBSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Replaces the stored descriptor on each run, so a change made in one run does not
            // carry into the next.
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (sRGBSocket.isItemActive)
                local_sRGB = sRGBSocket.GetData<System.Boolean>();

            _refTarget.sRGB = local_sRGB;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "sRGB\r\n\r\nThis flag causes the render texture uses sRGB read/write conversions.\r\n\r\n";
        }
    }
}
