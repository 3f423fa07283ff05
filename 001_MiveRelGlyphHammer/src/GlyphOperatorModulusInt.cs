/*
 * Outputs the integer remainder of A divided by B. Each operand is read from its active socket or
 * else from the stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Modulus (Int)", 100, 100)]
    [GlyphSupportsPlug(typeof(Int32))]
    [GlyphSupportsSocket(typeof(Int32))]
    public class GlyphOperatorModulusInt : GlyphOperatorModulus
    {
        public Int32 valueA;
        [GlyphDataSocket(typeof(Int32), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Int32 valueB;
        [GlyphDataSocket(typeof(Int32), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Int32), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Int32>();
            if (B.isItemActive) valueB = B.GetData<Int32>();
            // The sign follows A, so -7 % 3 gives -1. A B of 0, including a field that was never
            // set, throws DivideByZeroException.
            return valueA % valueB;
        }
    }
}
