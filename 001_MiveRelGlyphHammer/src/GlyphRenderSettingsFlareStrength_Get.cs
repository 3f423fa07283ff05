/*
 * Publishes the current flare intensity from RenderSettings as a float data plug; the node carries
 * no execution logic.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FlareStrength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlareStrength_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsFlareStrength_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "flareStrength_GetData", true, "flareStrength", false, false)]
        public GlyphDataPlug flareStrengthPlug;
        /// <summary>
        /// The value is read fresh on each call rather than cached, so it reflects any setter node
        /// that ran earlier.
        /// </summary>
        public object flareStrength_GetData() { return RenderSettings.flareStrength; }

        public override string GetTooltip()
        {
            return "flareStrength\r\n\r\nThe intensity of all flares in the scene.\r\n\r\n";
        }
    }
}
