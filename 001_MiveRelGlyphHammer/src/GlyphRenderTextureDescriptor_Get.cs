/*
 * Reads the descriptor struct of the RenderTexture on its socket and returns it boxed through a
 * data plug, each time the getter runs. The boxed copy is detached from the texture, so editing it
 * downstream does not change the texture unless it is written back, for example through the
 * Descriptor_Set node.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  This struct contains all the information required to create a RenderTexture. It can be copied, cached, and reused to easily create RenderTextures that all share the same properties.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(RenderTextureDescriptor))]
    [GlyphNode("RenderTexture/Descriptor", 100, 100,0,8, functionSignature = "Descriptor_Get")]
    public class GlyphRenderTextureDescriptor_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(RenderTextureDescriptor), "descriptor_GetData", true, "descriptor", false, false)]
        public GlyphDataPlug descriptorPlug;

        /// <summary>
        /// A missing texture throws GlyphInvalidDataException. The method name must match the
        /// string in the plug attribute.
        /// </summary>
        public object descriptor_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.descriptor;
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
