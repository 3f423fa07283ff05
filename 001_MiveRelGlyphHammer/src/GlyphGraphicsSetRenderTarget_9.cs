/*
 * Applies a complete RenderTargetSetup in a single Graphics.SetRenderTarget call. The setup is
 * refreshed from its socket only while that socket is active. A later run with the socket inactive
 * reapplies the setup from the last active run, or the default struct if there was none.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTargetSetup))]
    [GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetRenderTarget (setup)")]
    public class GlyphGraphicsSetRenderTarget_9 : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (setupSocket.isItemActive)
            {
                local_setup = setupSocket.GetData<UnityEngine.RenderTargetSetup>();
            }
            // The whole target configuration travels in this one struct, so this node has no
            // separate buffer, mip, face or slice inputs.
            UnityEngine.Graphics.SetRenderTarget(local_setup);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Graphics.SetRenderTarget(RenderTargetSetup setup)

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

        public UnityEngine.RenderTargetSetup local_setup;
        [GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "setup", null, false, true, false)]
        public GlyphDataSocket setupSocket;

    }
}
