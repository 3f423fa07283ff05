/*
 * Exposes SystemInfo.supportedRenderTargetCount, the number of render targets that can be bound at
 * once, as an int data output, and the node has no sockets. The plug names
 * supportedRenderTargetCount_GetData as its getter, which reads the count on every call and
 * returns it boxed.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/SupportedRenderTargetCount", 100, 100, functionSignature = "SupportedRenderTargetCount_Get")]
    public class GlyphSystemInfoSupportedRenderTargetCount_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "supportedRenderTargetCount_GetData", true, "supportedRenderTargetCount", false, false)]
        public GlyphDataPlug supportedRenderTargetCountPlug;

        public object supportedRenderTargetCount_GetData()
        {
            return SystemInfo.supportedRenderTargetCount;
        }

        public override string GetTooltip()
        {
            string customTooltip = "supportedRenderTargetCount\r\n\r\nHow many simultaneous render targets (MRTs) are supported? (Read Only)\r\n\r\n";
            return customTooltip;
        }

    }
}
