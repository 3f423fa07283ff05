/*
 * Supplies the current global LOD bias from QualitySettings as a float plug, read afresh each time
 * the plug is pulled.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/LodBias", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "LodBias_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphQualitySettingsLodBias_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Single), "lodBias_GetData", true, "lodBias",
        false, false)]
        public GlyphDataPlug lodBiasPlug;
        /// <summary>
        /// Returns the float boxed as object; nothing is stored.
        /// </summary>
        public object lodBias_GetData()
        {
            return UnityEngine.QualitySettings.lodBias;
        }

        public override string GetTooltip()
        {
            return @"lodBias

Global multiplier for the LOD's switching distance.

";
        }
    }
}
