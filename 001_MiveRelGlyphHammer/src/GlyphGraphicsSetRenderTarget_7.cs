/*
 * Wraps the five-argument Graphics.SetRenderTarget call as a graph node that binds a color buffer,
 * a depth buffer, a mip level, a cubemap face and a depth slice. Execute refreshes each local_
 * field from its socket only while that socket is active. It then passes all five fields to Unity
 * and hands control on through the base Execute. The fields persist between runs, so an inactive
 * socket reuses the value read in an earlier run, or the type's default if none was read.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.RenderBuffer), typeof(UnityEngine.RenderBuffer), typeof(System.Int32), typeof(UnityEngine.CubemapFace), typeof(System.Int32))]
    [GlyphNode("Graphics/SetRenderTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetRenderTarget (colorBuffer, depthBuffer, mipLevel, face, depthSlice)")]
    public class GlyphGraphicsSetRenderTarget_7 : GlyphOp
    {
        /// <summary>
        /// Reads the sockets before the Unity call so the call sees this run's inputs. The returned
        /// plugs come from base.Execute, after the target has been set.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (colorBufferSocket.isItemActive)
            {
                local_colorBuffer = colorBufferSocket.GetData<UnityEngine.RenderBuffer>();
            }
            if (depthBufferSocket.isItemActive)
            {
                local_depthBuffer = depthBufferSocket.GetData<UnityEngine.RenderBuffer>();
            }
            if (mipLevelSocket.isItemActive)
            {
                local_mipLevel = mipLevelSocket.GetData<System.Int32>();
            }
            if (faceSocket.isItemActive)
            {
                local_face = faceSocket.GetData<UnityEngine.CubemapFace>();
            }
            if (depthSliceSocket.isItemActive)
            {
                local_depthSlice = depthSliceSocket.GetData<System.Int32>();
            }
            // If no socket has ever been active, both buffers are default RenderBuffer values and
            // mipLevel and depthSlice are 0.
            UnityEngine.Graphics.SetRenderTarget(local_colorBuffer, local_depthBuffer, local_mipLevel, local_face, local_depthSlice);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Graphics.SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, Int mipLevel, CubemapFace face, Int depthSlice)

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

        public UnityEngine.RenderBuffer local_colorBuffer;
        [GlyphDataSocket(typeof(UnityEngine.RenderBuffer), true, "colorBuffer", null, false, true, false)]
        public GlyphDataSocket colorBufferSocket;

        public UnityEngine.RenderBuffer local_depthBuffer;
        [GlyphDataSocket(typeof(UnityEngine.RenderBuffer), true, "depthBuffer", null, false, true, false)]
        public GlyphDataSocket depthBufferSocket;

        public System.Int32 local_mipLevel;
        /// <summary>
        /// The three value sockets name their local_ field in the attribute, while the two
        /// RenderBuffer sockets above pass null there.
        /// </summary>
        [GlyphDataSocket(typeof(System.Int32), true, "mipLevel", "local_mipLevel", false, true, false)]
        public GlyphDataSocket mipLevelSocket;

        /// <summary>
        /// Starts at the enum's zero value, and that value is what SetRenderTarget receives until
        /// the face socket supplies one.
        /// </summary>
        public UnityEngine.CubemapFace local_face;
        [GlyphDataSocket(typeof(UnityEngine.CubemapFace), true, "face", "local_face", false, true, false)]
        public GlyphDataSocket faceSocket;

        public System.Int32 local_depthSlice;
        [GlyphDataSocket(typeof(System.Int32), true, "depthSlice", "local_depthSlice", false, true, false)]
        public GlyphDataSocket depthSliceSocket;

    }
}
