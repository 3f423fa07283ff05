/*
 * Makes the current global asynchronous texture upload buffer size available as an integer data
 * plug. The node has no inputs and does no work during execution. asyncUploadBufferSize_GetData
 * queries QualitySettings each time the plug is read, so the value reflects the setting at read
 * time, including changes made by the matching setter node earlier in the flow.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AsyncUploadBufferSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AsyncUploadBufferSize_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphQualitySettingsAsyncUploadBufferSize_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Int32), "asyncUploadBufferSize_GetData", true, "asyncUploadBufferSize",
        false, false)]
        public GlyphDataPlug asyncUploadBufferSizePlug;
        /// <summary>
        /// Returns the current size boxed as object; no copy is kept in the node.
        /// </summary>
        public object asyncUploadBufferSize_GetData()
        {
            return UnityEngine.QualitySettings.asyncUploadBufferSize;
        }

        public override string GetTooltip()
        {
            return @"asyncUploadBufferSize

Async texture upload provides timesliced async texture upload on the render thread with tight control over memory and timeslicing. There are no allocations except for the ones which driver has to do. To read data and upload texture data a ringbuffer whose size can be controlled is re-used.

Use asyncUploadBufferSize to set the buffer size for asynchronous texture uploads. The size is in megabytes. Minimum value is 2 and maximum is 512. Although the buffer will resize automatically to fit the largest texture currently loading, it is recommended to set the value approximately to the size of biggest texture used in the scene to avoid re-sizing of the buffer which can incur performance cost.

";
        }
    }
}
