/*
 * Outputs true when two arbitrary objects differ. Each is read untyped from its active socket or
 * else from the stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Not Equal To", 100, 100)]
    [GlyphSupportsPlug(typeof(System.Object))]
    [GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphOperatorNotEqualTo : GlyphOperator
    {
        public System.Object valueA;
        [GlyphDataSocket(typeof(System.Object), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public System.Object valueB;
        [GlyphDataSocket(typeof(System.Object), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Boolean), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData();
            if (B.isItemActive) valueB = B.GetData();
            // Object.Equals treats two nulls as equal and otherwise defers to A's own Equals, so a
            // boxed int 3 and a boxed float 3 count as different.
            return !System.Object.Equals(valueA, valueB);
        }
    }
}
