/*
 * Asks the RenderTexture on its socket for the native pointer to its depth buffer when executed
 * and caches the pointer for a data plug. The texture socket is required. The pointer is read only
 * during Execute, so the plug reports the value from the most recent run.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Retrieve a native (underlying graphics API) pointer to the depth buffer resource.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(IntPtr))]
    [GlyphNode("RenderTexture/GetNativeDepthBufferPtr", 100, 100,0,8, functionSignature = "GetNativeDepthBufferPtr ()")]
    public class GlyphRenderTextureGetNativeDepthBufferPtr : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the pointer between Execute and ResultGetData. Before any run it keeps the field's
        /// current value, which for a newly constructed object is IntPtr.Zero.
        /// </summary>
        public IntPtr retValue;
        [GlyphDataPlug(typeof(IntPtr), "ResultGetData", true, "IntPtr", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            retValue = _refTarget.GetNativeDepthBufferPtr();

            return base.Execute(addl);
        }
        /// <summary>
        /// Boxes the cached IntPtr without querying the texture again.
        /// </summary>
        public object ResultGetData() { return (object) retValue; }

        public override string GetTooltip()
        {
            return "IntPtr RenderTexture.GetNativeDepthBufferPtr()" +
                "\r\n" +
                "\r\n" +
            "Retrieve a native (underlying graphics API) pointer to the depth buffer resource." +
                "\r\n" +
                "\r\n" +
                "Pointer to an underlying graphics API depth buffer resource.\r\n" +
                "";
        }
    }
}
