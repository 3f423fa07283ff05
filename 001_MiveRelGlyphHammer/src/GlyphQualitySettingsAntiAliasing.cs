/*
 * Writes the global anti-aliasing setting from an optional integer socket as an execution step,
 * then passes control on through base.Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AntiAliasing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AntiAliasing_Set")]
    [GlyphSupportsPlug(typeof(int))]
    public class GlyphQualitySettingsAntiAliasing : GlyphOp
    {
        /// <summary>
        /// Persists between runs: if it holds 4 from an earlier run and the socket is inactive, 4
        /// is written to QualitySettings.antiAliasing again.
        /// </summary>
        public int local_antiAliasing;
        [GlyphDataSocket(typeof(int), true, "antiAliasing", "local_antiAliasing",
        false, true, false)]
        public GlyphDataSocket antiAliasingSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Data Socket: antiAliasing
            if ((antiAliasingSocket.isItemActive == true))
            {
                local_antiAliasing = (antiAliasingSocket.GetData<Int32>());
            }
            // No range check happens here; the integer goes to QualitySettings as received.
            UnityEngine.QualitySettings.antiAliasing = local_antiAliasing;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"antiAliasing

Set The AA Filtering option.

";
        }
    }
}
