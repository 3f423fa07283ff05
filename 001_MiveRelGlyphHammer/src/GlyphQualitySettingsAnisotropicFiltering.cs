/*
 * Sets the global anisotropic filtering mode as an execution step. There is no target object:
 * Execute writes straight to the static QualitySettings, so the change applies to the whole
 * application, and then continues the flow.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AnisotropicFiltering", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AnisotropicFiltering_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.AnisotropicFiltering))]
    public class GlyphQualitySettingsAnisotropicFiltering : GlyphOp
    {
        /// <summary>
        /// Keeps the last mode; with an inactive socket Execute writes this stored value again
        /// rather than skipping the assignment.
        /// </summary>
        public UnityEngine.AnisotropicFiltering local_anisotropicFiltering;
        [GlyphDataSocket(typeof(UnityEngine.AnisotropicFiltering), true, "anisotropicFiltering", "local_anisotropicFiltering",
        false, true, false)]
        public GlyphDataSocket anisotropicFilteringSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: anisotropicFiltering
            if ((anisotropicFilteringSocket.isItemActive == true))
            {
                local_anisotropicFiltering = (anisotropicFilteringSocket.GetData<UnityEngine.AnisotropicFiltering>());
            }
            // Assigned unconditionally, even when no new value arrived.
            UnityEngine.QualitySettings.anisotropicFiltering = local_anisotropicFiltering;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"anisotropicFiltering

Global anisotropic filtering mode.

";
        }
    }
}
