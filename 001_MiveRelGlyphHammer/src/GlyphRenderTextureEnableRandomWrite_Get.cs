/*
 * Exposes the enableRandomWrite flag of the RenderTexture on its socket as a boxed bool through a
 * data plug, read from the texture each time the getter runs. It shares
 * "RenderTexture/EnableRandomWrite" with the setter node, which differs in functionSignature and
 * takes a bool socket instead of offering a plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    //  Enable random access write into this render texture on Shader Model 5.0 level shaders.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("RenderTexture/EnableRandomWrite", 100, 100,0,8, functionSignature = "EnableRandomWrite_Get")]
    public class GlyphRenderTextureEnableRandomWrite_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "enableRandomWrite_GetData", true, "enableRandomWrite", false, false)]
        public GlyphDataPlug enableRandomWritePlug;

        /// <summary>
        /// Must keep the name given in the plug attribute. An inactive texture socket raises
        /// GlyphInvalidDataException.
        /// </summary>
        public object enableRandomWrite_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.enableRandomWrite;
        }

        public override string GetTooltip()
        {
            return "enableRandomWrite" +
                "\r\n" +
                "\r\n" +
            "Enable random access write into this render texture on Shader Model 5.0 level shaders." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
