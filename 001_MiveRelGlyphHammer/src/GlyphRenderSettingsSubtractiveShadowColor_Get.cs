/*
 * Publishes the current subtractive-mode sun shadow color from RenderSettings as a Color data
 * plug; the node does nothing on execution.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/SubtractiveShadowColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SubtractiveShadowColor_Get")]
    [GlyphSupportsSocket(typeof(Color))]
    public class GlyphRenderSettingsSubtractiveShadowColor_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Color), "subtractiveShadowColor_GetData", true, "subtractiveShadowColor", false, false)]
        public GlyphDataPlug subtractiveShadowColorPlug;
        /// <summary>
        /// Read fresh on every request and boxed; the plug attribute names this method by string,
        /// so keep the two in step.
        /// </summary>
        public object subtractiveShadowColor_GetData() { return RenderSettings.subtractiveShadowColor; }

        public override string GetTooltip()
        {
            return "subtractiveShadowColor\r\n\r\nThe color used for the sun shadows in the Subtractive lightmode.\r\n\r\n";
        }
    }
}
