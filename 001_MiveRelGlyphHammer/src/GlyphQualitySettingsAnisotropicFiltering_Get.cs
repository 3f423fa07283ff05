/*
 * Reads the global anisotropic filtering mode from QualitySettings whenever the plug is pulled.
 * Nothing is stored and there is no execution step, so a change made by the setter node shows up
 * on the next read.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AnisotropicFiltering", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AnisotropicFiltering_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.AnisotropicFiltering))]
    public class GlyphQualitySettingsAnisotropicFiltering_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(UnityEngine.AnisotropicFiltering), "anisotropicFiltering_GetData", true, "anisotropicFiltering",
        false, false)]
        public GlyphDataPlug anisotropicFilteringPlug;
        /// <summary>
        /// Boxes the enum value as object.
        /// </summary>
        public object anisotropicFiltering_GetData()
        {
            return UnityEngine.QualitySettings.anisotropicFiltering;
        }

        public override string GetTooltip()
        {
            return @"anisotropicFiltering

Global anisotropic filtering mode.

";
        }
    }
}
