/*
 * Subtracts float B from float A. Both sockets are checked first, each read only if active, so an
 * inactive side falls back to the value held in its public field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Subtract (Float)", 100, 100)]
    [GlyphSupportsPlug(typeof(Single))]
    [GlyphSupportsSocket(typeof(Single))]
    public class GlyphOperatorMinusFloat : GlyphOperatorMinus
    {
        public Single valueA;
        [GlyphDataSocket(typeof(Single), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Single valueB;
        [GlyphDataSocket(typeof(Single), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Single), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Single>();
            if (B.isItemActive) valueB = B.GetData<Single>();
            // Example: A of 5.5 and B of 2 give 3.5; fields that were never set give 0.
            return valueA - valueB;
        }
    }
}
