/*
 * Provides SystemInfo.processorType, the processor name, as a string data output. Its getter,
 * processorType_GetData as named by the plug, reads the property on each call and returns it as
 * object without caching.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/ProcessorType", 100, 100, functionSignature = "ProcessorType_Get")]
    public class GlyphSystemInfoProcessorType_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "processorType_GetData", true, "processorType", false, false)]
        public GlyphDataPlug processorTypePlug;

        public object processorType_GetData()
        {
            return SystemInfo.processorType;
        }

        public override string GetTooltip()
        {
            string customTooltip = "processorType\r\n\r\nProcessor name (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
