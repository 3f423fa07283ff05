/*
 * Sets the per-frame time slice for asynchronous texture uploads as an execution step. The
 * optional integer socket updates the stored value when it is active. Execute then writes the
 * stored value to QualitySettings.asyncUploadTimeSlice and continues through base.Execute, so
 * later nodes already run under the new time slice.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AsyncUploadTimeSlice", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AsyncUploadTimeSlice_Set")]
    [GlyphSupportsPlug(typeof(int))]
    public class GlyphQualitySettingsAsyncUploadTimeSlice : GlyphOp
    {
        /// <summary>
        /// Kept between runs; if it was 2 last time and the socket is inactive now, 2 is written
        /// again.
        /// </summary>
        public int local_asyncUploadTimeSlice;
        [GlyphDataSocket(typeof(int), true, "asyncUploadTimeSlice", "local_asyncUploadTimeSlice",
        false, true, false)]
        public GlyphDataSocket asyncUploadTimeSliceSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: asyncUploadTimeSlice
            if ((asyncUploadTimeSliceSocket.isItemActive == true))
            {
                local_asyncUploadTimeSlice = (asyncUploadTimeSliceSocket.GetData<Int32>());
            }
            // Written on every Execute, with no validation in this node.
            UnityEngine.QualitySettings.asyncUploadTimeSlice = local_asyncUploadTimeSlice;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"asyncUploadTimeSlice

Async texture upload provides timesliced async texture upload on the render thread with tight control over memory and timeslicing. There are no allocations except for the ones which driver has to do. To read data and upload texture data a ringbuffer whose size can be controlled is re-used.

Use asyncUploadTimeSlice to set the time-slice in milliseconds for asynchronous texture uploads per
frame. Minimum value is 1 and maximum is 33.

";
        }
    }
}
