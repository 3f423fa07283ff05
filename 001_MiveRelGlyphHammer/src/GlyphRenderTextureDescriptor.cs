/*
 * Replaces a RenderTexture's whole descriptor on execution. The texture socket is required, while
 * the descriptor socket is optional; when it is inactive, the struct already in local_descriptor
 * is written instead. Unlike the scalar setters, the descriptor socket attribute passes null where
 * they name their local field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  This struct contains all the information required to create a RenderTexture. It can be copied, cached, and reused to easily create RenderTextures that all share the same properties.
    [GlyphSupportsPlug(typeof(RenderTexture), typeof(RenderTextureDescriptor))]
    [GlyphNode("RenderTexture/Descriptor", 100, 100,0,8, functionSignature = "Descriptor_Set")]
    public class GlyphRenderTextureDescriptor : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds the descriptor between runs. Because it is a struct, the socket's value is stored
        /// here by value, so changes upstream reach the texture only after a later Execute reads
        /// the socket again.
        /// </summary>
        public RenderTextureDescriptor local_descriptor;
        [GlyphDataSocket(typeof(RenderTextureDescriptor), true, "descriptor", (string)null, false, true, false)]
        public GlyphDataSocket descriptorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            if (descriptorSocket.isItemActive) { local_descriptor = descriptorSocket.GetData<RenderTextureDescriptor>(); }

            // Assigned after both reads, so the texture receives the newest socket value in the
            // same run.
            _refTarget.descriptor = local_descriptor;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "descriptor" +
                "\r\n" +
                "\r\n" +
            "This struct contains all the information required to create a RenderTexture. It can be copied, cached, and reused to easily create RenderTextures that all share the same properties." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
