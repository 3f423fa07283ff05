/*
 * Makes the current RenderSettings fog color available as a Color data plug; nothing happens on
 * execution.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogColor_Get")]
    [GlyphSupportsSocket(typeof(Color))]
    public class GlyphRenderSettingsFogColor_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Color), "fogColor_GetData", true, "fogColor", false, false)]
        public GlyphDataPlug fogColorPlug;
        /// <summary>
        /// Returns the live color, boxed as object, each time a downstream socket asks for it.
        /// </summary>
        public object fogColor_GetData() { return RenderSettings.fogColor; }

        public override string GetTooltip()
        {
            return "fogColor\r\n\r\nThe color of the fog.\r\n\r\n";
        }
    }
}
