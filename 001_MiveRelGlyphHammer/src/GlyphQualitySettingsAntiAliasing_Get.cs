/*
 * Supplies the current global anti-aliasing value from QualitySettings to other nodes. The value
 * is read fresh on every pull of the plug, with no execution step.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/AntiAliasing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "AntiAliasing_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphQualitySettingsAntiAliasing_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Int32), "antiAliasing_GetData", true, "antiAliasing",
        false, false)]
        public GlyphDataPlug antiAliasingPlug;
        /// <summary>
        /// Returns the int boxed as object; it is not stored in a field.
        /// </summary>
        public object antiAliasing_GetData()
        {
            return UnityEngine.QualitySettings.antiAliasing;
        }

        public override string GetTooltip()
        {
            return @"antiAliasing

Set The AA Filtering option.

";
        }
    }
}
