/*
 * Publishes the current light halo strength from RenderSettings as a float data plug, with no
 * execution work.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/HaloStrength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HaloStrength_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsHaloStrength_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "haloStrength_GetData", true, "haloStrength", false, false)]
        public GlyphDataPlug haloStrengthPlug;
        /// <summary>
        /// Read live on each call and boxed; the plug attribute names this method by string, so
        /// keep the two in step.
        /// </summary>
        public object haloStrength_GetData() { return RenderSettings.haloStrength; }

        public override string GetTooltip()
        {
            return "haloStrength\r\n\r\nSize of the Light halos.\r\n\r\n";
        }
    }
}
