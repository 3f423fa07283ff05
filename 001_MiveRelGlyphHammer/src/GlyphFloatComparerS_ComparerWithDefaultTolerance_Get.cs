/*
 * Exposes the shared FloatComparer instance that uses the default epsilon and an absolute error
 * check, through a plug typed FloatComparer. The node takes no inputs.
 * s_ComparerWithDefaultTolerance_GetData reads the static field on each call, so the plug delivers
 * whatever that field holds at that moment, and the node keeps nothing itself.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Assertions.Comparers.FloatComparer)})]
    [GlyphNodeAttribute("FloatComparer/S_ComparerWithDefaultTolerance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="S_ComparerWithDefaultTolerance_Get")]
    public class GlyphFloatComparerS_ComparerWithDefaultTolerance_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(UnityEngine.Assertions.Comparers.FloatComparer), "s_ComparerWithDefaultTolerance_GetData", true, "s_ComparerWithDefaultTolerance")]
        public GlyphDataPlug s_ComparerWithDefaultTolerancePlug;
        public object s_ComparerWithDefaultTolerance_GetData() {
            return UnityEngine.Assertions.Comparers.FloatComparer.s_ComparerWithDefaultTolerance;
        }
        public override string GetTooltip() {
            return @"s_ComparerWithDefaultTolerance

Default instance of a comparer class with deafult error epsilon and absolute error check.

";
        }
    }
}
