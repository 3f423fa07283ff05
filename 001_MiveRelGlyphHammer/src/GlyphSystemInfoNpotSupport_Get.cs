/*
 * Provides the GPU's non-power-of-two texture support level as an NPOTSupport data output. The
 * plug names npotSupport_GetData as its getter, which reads SystemInfo.npotSupport on each call
 * and returns the enum value boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(NPOTSupport))]
    [GlyphNode("SystemInfo/NpotSupport", 100, 100, functionSignature = "NpotSupport_Get")]
    public class GlyphSystemInfoNpotSupport_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(NPOTSupport), "npotSupport_GetData", true, "npotSupport", false, false)]
        public GlyphDataPlug npotSupportPlug;

        public object npotSupport_GetData()
        {
            return SystemInfo.npotSupport;
        }

        public override string GetTooltip()
        {
            string customTooltip = "npotSupport\r\n\r\nWhat NPOT (non-power of two size) texture support does the GPU provide? (Read Only)\r\n\r\n";
            return customTooltip;
        }

    }
}
