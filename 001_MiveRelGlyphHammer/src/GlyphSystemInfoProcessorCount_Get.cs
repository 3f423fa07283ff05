/*
 * Outputs SystemInfo.processorCount as an int data output with no inputs. The plug names
 * processorCount_GetData as its getter, which reads the count whenever it is called and returns it
 * boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/ProcessorCount", 100, 100, functionSignature = "ProcessorCount_Get")]
    public class GlyphSystemInfoProcessorCount_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "processorCount_GetData", true, "processorCount", false, false)]
        public GlyphDataPlug processorCountPlug;

        public object processorCount_GetData()
        {
            return SystemInfo.processorCount;
        }

        public override string GetTooltip()
        {
            string customTooltip = "processorCount\r\n\r\nNumber of processors present (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
