/*
 * Sets the global blend weights setting through QualitySettings as an execution step. It takes the
 * BlendWeights value from an optional socket and then continues the flow through base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/BlendWeights", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "BlendWeights_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.BlendWeights))]
    public class GlyphQualitySettingsBlendWeights : GlyphOp
    {
        /// <summary>
        /// Holds the last received BlendWeights value, so an inactive socket reassigns it
        /// unchanged.
        /// </summary>
        public UnityEngine.BlendWeights local_blendWeights;
        [GlyphDataSocket(typeof(UnityEngine.BlendWeights), true, "blendWeights", "local_blendWeights",
        false, true, false)]
        public GlyphDataSocket blendWeightsSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: blendWeights
            if ((blendWeightsSocket.isItemActive == true))
            {
                local_blendWeights = (blendWeightsSocket.GetData<UnityEngine.BlendWeights>());
            }
            // Assigned on every run, even when nothing new arrived.
            UnityEngine.QualitySettings.blendWeights = local_blendWeights;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"blendWeights

Blend weights.

";
        }
    }
}
