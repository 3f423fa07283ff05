/*
 * Compares two integers and outputs true only when A is strictly below B. Each operand comes from
 * its socket when that socket is active and from the stored field otherwise.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Less Than (Int)", 100, 100)]
    [GlyphSupportsPlug(typeof(Int32))]
    [GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphOperatorLessThanInt : GlyphOperator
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
            // The comparison is strict: 4 and 4 give false, while 3 and 4 give true.
            return valueA < valueB;
        }
    }
}
