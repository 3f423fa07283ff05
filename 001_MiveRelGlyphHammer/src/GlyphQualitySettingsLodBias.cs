/*
 * Sets the global LOD bias multiplier as an execution step. It takes a float from an optional
 * socket and writes it to QualitySettings.lodBias before continuing the flow.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/LodBias", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "LodBias_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphQualitySettingsLodBias : GlyphOp
    {
        /// <summary>
        /// Retained between runs; if it held 1.5 and the socket is inactive, 1.5 is written again.
        /// </summary>
        public float local_lodBias;
        [GlyphDataSocket(typeof(Single), true, "lodBias", "local_lodBias",
        false, true, false)]
        public GlyphDataSocket lodBiasSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: lodBias
            if ((lodBiasSocket.isItemActive == true))
            {
                local_lodBias = (lodBiasSocket.GetData<Single>());
            }
            // No range check is done here.
            UnityEngine.QualitySettings.lodBias = local_lodBias;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"lodBias

Global multiplier for the LOD's switching distance.

";
        }
    }
}
