/*
 * Sets the color used for sun shadows in the Subtractive lighting mode. Execute reads a Color from
 * an active socket, or else keeps the stored field, writes it to RenderSettings, then returns the
 * base Execute result.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/SubtractiveShadowColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SubtractiveShadowColor_Set")]
    [GlyphSupportsPlug(typeof(Color))]
    public class GlyphRenderSettingsSubtractiveShadowColor : GlyphOp
    {
        public Color local_subtractiveShadowColor = default;

        [GlyphDataSocket(typeof(Color), true, "subtractiveShadowColor", "local_subtractiveShadowColor", false, true, false)]
        public GlyphDataSocket subtractiveShadowColorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Only an active socket replaces the field, so the last received color persists. If
            // none ever arrived, default(Color) is applied, with all four channels at 0.
            if (subtractiveShadowColorSocket.isItemActive) { local_subtractiveShadowColor = subtractiveShadowColorSocket.GetData<Color>(); }

            RenderSettings.subtractiveShadowColor = local_subtractiveShadowColor;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "subtractiveShadowColor\r\n\r\nThe color used for the sun shadows in the Subtractive lightmode.\r\n\r\n";
        }
    }
}
