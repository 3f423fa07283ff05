/*
 * Returns the TextureDimension of the RenderTexture on its socket as a boxed enum through a data
 * plug, reading the property each time the getter runs. It shares "RenderTexture/Dimension" with
 * the setter and is told apart by its functionSignature.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    //  Dimensionality (type) of the render texture.
    [GlyphSupportsPlug(typeof(RenderTexture))]
    [GlyphSupportsSocket(typeof(TextureDimension))]
    [GlyphNode("RenderTexture/Dimension", 100, 100,0,8, functionSignature = "Dimension_Get")]
    public class GlyphRenderTextureDimension_Get : GlyphNoOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(TextureDimension), "dimension_GetData", true, "dimension", false, false)]
        public GlyphDataPlug dimensionPlug;

        /// <summary>
        /// Referenced by name from the plug attribute. It throws GlyphInvalidDataException when no
        /// texture is connected and overwrites _refTarget on every call.
        /// </summary>
        public object dimension_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            return (object) _refTarget.dimension;
        }

        public override string GetTooltip()
        {
            return "dimension" +
                "\r\n" +
                "\r\n" +
            "Dimensionality (type) of the render texture." +
                "\r\n" +
                "\r\n" +
                "";
        }
    }
}
