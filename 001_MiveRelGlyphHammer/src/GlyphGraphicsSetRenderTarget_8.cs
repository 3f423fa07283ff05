/*
 * Exposes the multiple-target overload of Graphics.SetRenderTarget, binding an array of color
 * buffers with one shared depth buffer. Execute copies each active socket into its field, calls
 * Unity with both fields, then defers to the base Execute. An inactive socket leaves the previous
 * value in place.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.RenderBuffer), typeof(UnityEngine.RenderBuffer))]
    [GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetRenderTarget (colorBuffers, depthBuffer)")]
    public class GlyphGraphicsSetRenderTarget_8 : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (colorBuffersSocket.isItemActive)
            {
                // Stores the array reference taken from the socket. local_colorBuffers stays null
                // until this socket has been active at least once.
                local_colorBuffers = colorBuffersSocket.GetData<UnityEngine.RenderBuffer[]>();
            }
            if (depthBufferSocket.isItemActive)
            {
                local_depthBuffer = depthBufferSocket.GetData<UnityEngine.RenderBuffer>();
            }
            // Each array element is one color target, so an array of three buffers renders into
            // three targets at once, all sharing local_depthBuffer.
            UnityEngine.Graphics.SetRenderTarget(local_colorBuffers, local_depthBuffer);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Graphics.SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer)

Sets current render target.

rtRenderTexture to set as active render target.
mipLevelMipmap level to render into (use 0 if not mipmapped).
faceCubemap face to render into (use Unknown if not a cubemap).
depthSliceDepth slice to render into (use 0 if not a 3D or 2DArray render target).
colorBufferColor buffer to render into.
depthBufferDepth buffer to render into.
colorBuffers
Color buffers to render into (for multiple render target effects).
setupFull render target setup information.
";
        }

        public UnityEngine.RenderBuffer[] local_colorBuffers;
        /// <summary>
        /// Flagged as an array connector, unlike the single-buffer depth socket below.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.RenderBuffer[]), true, "colorBuffers", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket colorBuffersSocket;

        public UnityEngine.RenderBuffer local_depthBuffer;
        [GlyphDataSocket(typeof(UnityEngine.RenderBuffer), true, "depthBuffer", null, false, true, false)]
        public GlyphDataSocket depthBufferSocket;

    }
}
