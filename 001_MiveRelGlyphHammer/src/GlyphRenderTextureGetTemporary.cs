/*
 * Allocates a temporary RenderTexture from a RenderTextureDescriptor when executed and stores it
 * for a data plug. Unlike the other RenderTexture nodes, it takes no target texture. Its only
 * input is the descriptor socket, which is optional; when inactive, the struct already in
 * local_desc is used, whether that is the last descriptor received or the field's current value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Returns a temporary RenderTexture with specified parameters.
    [GlyphSupportsPlug(typeof(RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(RenderTexture))]
    [GlyphNode("RenderTexture/GetTemporary", 100, 100,0,8, functionSignature = "GetTemporary (desc)")]
    public class GlyphRenderTextureGetTemporary : GlyphOp
    {
        public RenderTextureDescriptor local_desc;
        [GlyphDataSocket(typeof(RenderTextureDescriptor), true, "desc", (string)null, false, true, false)]
        public GlyphDataSocket descSocket;

        /// <summary>
        /// Replaced on each Execute, so after a new run this field no longer refers to the texture
        /// from an earlier run.
        /// </summary>
        public RenderTexture retValue;
        [GlyphDataPlug(typeof(RenderTexture), "ResultGetData", true, "RenderTexture", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (descSocket.isItemActive) { local_desc = descSocket.GetData<RenderTextureDescriptor>(); }

            retValue = RenderTexture.GetTemporary(local_desc);

            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the texture from the latest Execute without allocating another; before any run
        /// it yields whatever the field currently holds.
        /// </summary>
        public object ResultGetData() { return (object) retValue; }

        public override string GetTooltip()
        {
            return "RenderTexture RenderTexture.GetTemporary(RenderTextureDescriptor desc)" +
                "\r\n" +
                "\r\n" +
            "Allocate a temporary render texture." +
                "\r\n" +
                "\r\n" +
                "widthWidth in pixels.\r\nheightHeight in pixels.\r\ndepthBufferDepth buffer bits (0, 16 or 24). Note that only 24 bit depth has stencil buffer.\r\nformatRender texture format.\r\nreadWriteColor space conversion mode.\r\nmsaaSamplesNumber of antialiasing samples to store in the texture. Valid values are 1, 2, 4, and 8. Throws an exception if any other value is passed.\r\nmemorylessModeRender texture memoryless mode.\r\ndescUse this RenderTextureDesc for the settings when creating the temporary RenderTexture.\r\nantiAliasing\r\nvrUsage\r\nuseDynamicScale\r\n" +
                "";
        }
    }
}
