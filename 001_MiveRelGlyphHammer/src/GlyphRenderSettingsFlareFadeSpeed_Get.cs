/*
 * Provides the scene-wide flare fade speed as a float on a data plug; the node performs no action
 * when executed.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FlareFadeSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlareFadeSpeed_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsFlareFadeSpeed_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "flareFadeSpeed_GetData", true, "flareFadeSpeed", false, false)]
        public GlyphDataPlug flareFadeSpeedPlug;
        /// <summary>
        /// Each call returns the live RenderSettings value, boxed; the attribute above refers to
        /// this method by its name.
        /// </summary>
        public object flareFadeSpeed_GetData() { return RenderSettings.flareFadeSpeed; }

        public override string GetTooltip()
        {
            return "flareFadeSpeed\r\n\r\nThe fade speed of all flares in the scene.\r\n\r\n";
        }
    }
}
