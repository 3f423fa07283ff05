/*
 * Makes the scene's reflection intensity available as a float data plug; executing the node does
 * nothing.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/ReflectionIntensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReflectionIntensity_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsReflectionIntensity_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "reflectionIntensity_GetData", true, "reflectionIntensity", false, false)]
        public GlyphDataPlug reflectionIntensityPlug;
        /// <summary>
        /// Reads the live setting on each call and boxes it; the attribute above refers to this
        /// method by its name, so rename both together.
        /// </summary>
        public object reflectionIntensity_GetData() { return RenderSettings.reflectionIntensity; }

        public override string GetTooltip()
        {
            return "reflectionIntensity\r\n\r\nHow much the skybox / custom cubemap reflection affects the scene.\r\n\r\n";
        }
    }
}
