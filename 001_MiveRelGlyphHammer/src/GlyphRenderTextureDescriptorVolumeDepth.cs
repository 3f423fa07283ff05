/*
 * Sets volumeDepth on a RenderTextureDescriptor. Execute fails unless the descriptor socket is
 * active, updates local_volumeDepth from volumeDepthSocket only when that socket is active, writes
 * the depth into the descriptor copy in _refTarget and runs the base execution. ResultGetData
 * returns the edited copy to the result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/VolumeDepth", 100, 100, 0, 8, functionSignature = "VolumeDepth_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(System.Int32))]
    public class GlyphRenderTextureDescriptorVolumeDepth : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Not cleared between runs: with volumeDepthSocket inactive on the first run the depth
        /// becomes 0, and after reading 16 once, later inactive runs write 16.
        /// </summary>
        public int local_volumeDepth  = default(int);
        [GlyphDataSocket(typeof(System.Int32), true, "volumeDepth", sourceName = "local_volumeDepth")]
        public GlyphDataSocket volumeDepthSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // The descriptor is read again on each run, so the depth is applied to the current
            // upstream value.
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (volumeDepthSocket.isItemActive)
                local_volumeDepth = volumeDepthSocket.GetData<System.Int32>();

            _refTarget.volumeDepth = local_volumeDepth;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "volumeDepth\r\n\r\nVolume extent of a 3D render texture.\r\n\r\n";
        }
    }
}
