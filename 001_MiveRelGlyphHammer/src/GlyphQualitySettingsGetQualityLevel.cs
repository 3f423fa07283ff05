/*
 * Captures the current quality level during execution and exposes it through a result plug. Unlike
 * the on-demand getter nodes, it reads the level in Execute and stores it, so a later level change
 * is seen only after this node runs again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/GetQualityLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "GetQualityLevel ()")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphQualitySettingsGetQualityLevel : GlyphOp
    {
        public int retValue;
        [GlyphDataPlug(typeof(Int32), "ResultGetData", true, "Int32", false,
        false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            retValue = UnityEngine.QualitySettings.GetQualityLevel();

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored level, not a fresh query.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Int QualitySettings.GetQualityLevel()

Returns the current graphics quality level.

";
        }
    }
}
