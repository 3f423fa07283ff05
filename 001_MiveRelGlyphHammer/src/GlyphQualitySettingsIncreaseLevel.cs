/*
 * Raises the global quality level by one step each time the node executes. It passes an optional
 * flag that tells QualitySettings whether to apply the expensive changes too, then continues the
 * flow through base.Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/IncreaseLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "IncreaseLevel (applyExpensiveChanges)")]
    [GlyphSupportsPlug(typeof(Boolean))]
    public class GlyphQualitySettingsIncreaseLevel : GlyphOp
    {
        /// <summary>
        /// Persists across runs; with the socket inactive, the previous flag is used again.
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
            // Each execution steps up again, so running this node in a loop raises the level
            // repeatedly.
            UnityEngine.QualitySettings.IncreaseLevel(local_applyExpensiveChanges);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void QualitySettings.IncreaseLevel(Bool applyExpensiveChanges)

Increase the current quality level.

applyExpensiveChangesShould expensive changes be applied (Anti-aliasing etc).
";
        }
    }
}
