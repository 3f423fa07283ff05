/*
 * Exposes the global lightsUseLinearIntensity flag on a data plug, read fresh on each request. The
 * node has no inputs and defines no Execute of its own.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("GraphicsSettings/LightsUseLinearIntensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LightsUseLinearIntensity_Get")]
    public class GlyphGraphicsSettingsLightsUseLinearIntensity_Get : GlyphNoOp
    {
        /// <summary>
        /// No value is cached, so each call reports the current setting, including a change made by
        /// the setter node. The result comes back as a boxed bool.
        /// </summary>
        public System.Object lightsUseLinearIntensity_GetData()
        {
            return UnityEngine.Rendering.GraphicsSettings.lightsUseLinearIntensity;
        }

        public override string GetTooltip()
        {
            return @"lightsUseLinearIntensity

If this is true, Light intensity is multiplied against linear color values. If it is false, gamma color values are used.

";
        }

        [GlyphDataPlug(typeof(System.Boolean), "lightsUseLinearIntensity_GetData", true, "lightsUseLinearIntensity", false, false)]
        public GlyphDataPlug lightsUseLinearIntensityPlug;

    }
}
