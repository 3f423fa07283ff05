/*
 * Compares two integers and outputs true when A is at most B. Each operand is pulled from its
 * socket only when that socket is active; otherwise the public field's current value is used.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Less Than Or Equal (Int)", 100, 100)]
    [GlyphSupportsPlug(typeof(Int32))]
    [GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphOperatorLessThanEqualInt : GlyphOperator
    {
        public Int32 valueA;
        [GlyphDataSocket(typeof(Int32), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Int32 valueB;
        [GlyphDataSocket(typeof(Int32), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Boolean), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Int32>();
            if (B.isItemActive) valueB = B.GetData<Int32>();
            // Equal operands count, so 4 and 4 give true.
            return valueA <= valueB;
        }
    }
}
