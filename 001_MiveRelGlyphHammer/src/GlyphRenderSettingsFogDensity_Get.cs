/*
 * Offers the scene's current exponential fog density as a float data plug, with no execution work
 * of its own.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogDensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogDensity_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsFogDensity_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "fogDensity_GetData", true, "fogDensity", false, false)]
        public GlyphDataPlug fogDensityPlug;
        /// <summary>
        /// The value is read live on each call; the plug attribute names this method by string, so
        /// a rename must update both.
        /// </summary>
        public object fogDensity_GetData() { return RenderSettings.fogDensity; }

        public override string GetTooltip()
        {
            return "fogDensity\r\n\r\nThe density of the exponential fog.\r\n\r\n";
        }
    }
}
