/*
 * Lowers the global quality level by one step each time the node executes. It passes an optional
 * flag that tells QualitySettings whether to apply the expensive changes as well, then continues
 * the flow.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/DecreaseLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "DecreaseLevel (applyExpensiveChanges)")]
    [GlyphSupportsPlug(typeof(Boolean))]
    public class GlyphQualitySettingsDecreaseLevel : GlyphOp
    {
        /// <summary>
        /// Kept between runs; an inactive socket reuses the last flag.
        /// </summary>
        public bool local_applyExpensiveChanges;
        [GlyphDataSocket(typeof(Boolean), true, "applyExpensiveChanges",
        "local_applyExpensiveChanges", false, true, false)]
        public GlyphDataSocket applyExpensiveChangesSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: applyExpensiveChanges
            if ((applyExpensiveChangesSocket.isItemActive == true))
            {
                local_applyExpensiveChanges = (applyExpensiveChangesSocket.GetData<Boolean>());
            }
            // Running this node repeatedly keeps stepping down, so a loop through it lowers the
            // level several times.
            UnityEngine.QualitySettings.DecreaseLevel(local_applyExpensiveChanges);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void QualitySettings.DecreaseLevel(Bool applyExpensiveChanges)

Decrease the current quality level.

applyExpensiveChangesShould expensive changes be applied (Anti-aliasing etc).
";
        }
    }
}
