/*
 * Exposes FloatComparer.kEpsilon, the comparer's default tolerance, as a float plug. The node has
 * no inputs and overrides no Execute. kEpsilon_GetData returns the constant boxed as object each
 * time it is called.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FloatComparer/KEpsilon", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="KEpsilon_Get")]
    public class GlyphFloatComparerKEpsilon_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(float), "kEpsilon_GetData", true, "kEpsilon")]
        public GlyphDataPlug kEpsilonPlug;
        public object kEpsilon_GetData() {
            return UnityEngine.Assertions.Comparers.FloatComparer.kEpsilon;
        }
        public override string GetTooltip() {
            return @"kEpsilon

Default epsilon used by the comparer.

";
        }
    }
}
