/*
 * Reports the current per-frame time slice for asynchronous texture uploads as an integer plug.
 * There are no inputs and no execution work. asyncUploadTimeSlice_GetData asks QualitySettings on
 * every read, so the result tracks changes made elsewhere without the node being executed.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AsyncUploadTimeSlice", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AsyncUploadTimeSlice_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphQualitySettingsAsyncUploadTimeSlice_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Int32), "asyncUploadTimeSlice_GetData", true, "asyncUploadTimeSlice",
        false, false)]
        public GlyphDataPlug asyncUploadTimeSlicePlug;
        /// <summary>
        /// Boxes the integer as object on each call; nothing is stored in the node.
        /// </summary>
        public object asyncUploadTimeSlice_GetData()
        {
            return UnityEngine.QualitySettings.asyncUploadTimeSlice;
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
