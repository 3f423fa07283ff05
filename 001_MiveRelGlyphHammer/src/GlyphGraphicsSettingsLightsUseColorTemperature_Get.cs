/*
 * Reads the global lightsUseColorTemperature flag on demand through a single data plug. The node
 * has no inputs and defines no Execute of its own.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("GraphicsSettings/LightsUseColorTemperature", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LightsUseColorTemperature_Get")]
    public class GlyphGraphicsSettingsLightsUseColorTemperature_Get : GlyphNoOp
    {
        /// <summary>
        /// Queries the setting on every call instead of caching it, so the result reflects any
        /// write made since, including one by the setter node. The bool is returned boxed.
        /// </summary>
        public System.Object lightsUseColorTemperature_GetData()
        {
            return UnityEngine.Rendering.GraphicsSettings.lightsUseColorTemperature;
        }

        public override string GetTooltip()
        {
            return @"lightsUseColorTemperature

Whether to use a Light's color temperature when calculating the final color of that Light.""

";
        }

        [GlyphDataPlug(typeof(System.Boolean), "lightsUseColorTemperature_GetData", true, "lightsUseColorTemperature", false, false)]
        public GlyphDataPlug lightsUseColorTemperaturePlug;

    }
}
