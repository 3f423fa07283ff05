/*
 * Multiplies two floats. Each operand is pulled from its socket when the socket is active;
 * otherwise the float already stored in the field is used.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Multiply (Float)", 100, 100)]
    [GlyphSupportsPlug(typeof(Single))]
    [GlyphSupportsSocket(typeof(Single))]
    public class GlyphOperatorMultiplyFloat : GlyphOperatorMultiply
    {
        public float valueA;
        [GlyphDataSocket(typeof(Single), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public float valueB;
        [GlyphDataSocket(typeof(Single), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Single), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Single>();
            if (B.isItemActive) valueB = B.GetData<Single>();
            // Example: 2.5 times 4 gives 10. Overflow yields infinity instead of throwing.
            return valueA * valueB;
        }
    }
}
