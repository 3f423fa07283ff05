/*
 * Sets the pixel width of a RenderTextureDescriptor. Execute needs an active descriptor socket and
 * takes a width from widthSocket when that socket is active. It writes the width into the copy in
 * _refTarget and continues through the base execution, and ResultGetData exposes that copy to the
 * result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/Width", 100, 100, 0, 8, functionSignature = "Width_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(System.Int32))]
    public class GlyphRenderTextureDescriptorWidth : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Not reset between runs: an unconnected widthSocket on the first Execute sets width to 0,
        /// and after 512 has been read once, later inactive runs keep writing 512.
        /// </summary>
        public int local_width  = default(int);
        [GlyphDataSocket(typeof(System.Int32), true, "width", sourceName = "local_width")]
        public GlyphDataSocket widthSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (widthSocket.isItemActive)
                local_width = widthSocket.GetData<System.Int32>();

            // Applied on every run, so the incoming width is always replaced by local_width.
            _refTarget.width = local_width;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "width\r\n\r\nThe width of the render texture in pixels.\r\n\r\n";
        }
    }
}
