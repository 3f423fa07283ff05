/*
 * Assigns the scene fog color. An active socket supplies the Color; otherwise the stored field is
 * used. The value goes to RenderSettings, then the base Execute takes over.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogColor_Set")]
    [GlyphSupportsPlug(typeof(Color))]
    public class GlyphRenderSettingsFogColor : GlyphOp
    {
        public Color local_fogColor = default;

        [GlyphDataSocket(typeof(Color), true, "fogColor", "local_fogColor", false, true, false)]
        public GlyphDataSocket fogColorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // If nothing ever fed the socket, the applied color is default(Color), with all four
            // channels at 0.
            if (fogColorSocket.isItemActive) { local_fogColor = fogColorSocket.GetData<Color>(); }

            RenderSettings.fogColor = local_fogColor;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "fogColor\r\n\r\nThe color of the fog.\r\n\r\n";
        }
    }
}
