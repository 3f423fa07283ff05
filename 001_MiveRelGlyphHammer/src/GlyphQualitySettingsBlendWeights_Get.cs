/*
 * Exposes the global blend weights setting from QualitySettings as a data plug. It is read on
 * demand each time the plug is pulled and takes no inputs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/BlendWeights", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "BlendWeights_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.BlendWeights))]
    public class GlyphQualitySettingsBlendWeights_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(UnityEngine.BlendWeights), "blendWeights_GetData", true, "blendWeights",
        false, false)]
        public GlyphDataPlug blendWeightsPlug;
        /// <summary>
        /// Boxes the enum as object; nothing is stored in the node.
        /// </summary>
        public object blendWeights_GetData()
        {
            return UnityEngine.QualitySettings.blendWeights;
        }

        public override string GetTooltip()
        {
            return @"blendWeights

Blend weights.

";
        }
    }
}
