/*
 * Sets a RenderTexture's dimension to a TextureDimension value on execution. The target arrives on
 * a required socket, while the dimension socket is optional. When it is inactive, local_dimension
 * is applied as it stands, so the node repeats the last value it received or whatever the field
 * held.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    //  Dimensionality (type) of the render texture.
    [GlyphSupportsPlug(typeof(RenderTexture), typeof(TextureDimension))]
    [GlyphNode("RenderTexture/Dimension", 100, 100,0,8, functionSignature = "Dimension_Set")]
    public class GlyphRenderTextureDimension : GlyphOp
    {
        public RenderTexture _refTarget;
        [GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public TextureDimension local_dimension;
        [GlyphDataSocket(typeof(TextureDimension), true, "dimension", "local_dimension", false, true, false)]
        public GlyphDataSocket dimensionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<RenderTexture>();

            // Read before the assignment so a connected value takes effect in this same run. For
            // example, a socket carrying Tex3D stores it in local_dimension, which is then set on
            // the texture.
            if (dimensionSocket.isItemActive) { local_dimension = dimensionSocket.GetData<TextureDimension>(); }

            _refTarget.dimension = local_dimension;

            return base.Execute(addl);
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
