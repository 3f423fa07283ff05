/*
 * Sets the global buffer size used for asynchronous texture uploads as an execution step. Execute
 * optionally refreshes the stored integer from its socket and assigns it to
 * QualitySettings.asyncUploadBufferSize. Only then does it continue the flow, so nodes that run
 * afterwards work with the new setting.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AsyncUploadBufferSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AsyncUploadBufferSize_Set")]
    [GlyphSupportsPlug(typeof(int))]
    public class GlyphQualitySettingsAsyncUploadBufferSize : GlyphOp
    {
        /// <summary>
        /// Retained across runs; with the socket inactive, the previously stored size, for example
        /// 16, is assigned again on the next Execute.
        /// </summary>
        public int local_asyncUploadBufferSize;
        [GlyphDataSocket(typeof(int), true, "asyncUploadBufferSize", "local_asyncUploadBufferSize",
        false, true, false)]
        public GlyphDataSocket asyncUploadBufferSizeSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: asyncUploadBufferSize
            if ((asyncUploadBufferSizeSocket.isItemActive == true))
            {
                // Read as Int32, matching the int field it is stored in.
                local_asyncUploadBufferSize = (asyncUploadBufferSizeSocket.GetData<Int32>());
            }
            // This node does not clamp or validate the value before assigning it.
            UnityEngine.QualitySettings.asyncUploadBufferSize = local_asyncUploadBufferSize;

            return base.Execute(addl);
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
