/*
 * Exposes SystemInfo.processorFrequency, the processor frequency in MHz, as an int data output.
 * The plug names processorFrequency_GetData as its getter, which queries the value on every call
 * and returns the int boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/ProcessorFrequency", 100, 100, functionSignature = "ProcessorFrequency_Get")]
    public class GlyphSystemInfoProcessorFrequency_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "processorFrequency_GetData", true, "processorFrequency", false, false)]
        public GlyphDataPlug processorFrequencyPlug;

        public object processorFrequency_GetData()
        {
            return SystemInfo.processorFrequency;
        }

        public override string GetTooltip()
        {
            string customTooltip = "processorFrequency\r\n\r\nProcessor frequency in MHz (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
