/*
 * Outputs the logical OR of two booleans, each taken from its active socket or else from the
 * stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Or", 100, 100)]
    [GlyphSupportsPlug(typeof(Boolean))]
    [GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphOperatorOr : GlyphOperator
    {
        public Boolean valueA;
        [GlyphDataSocket(typeof(Boolean), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Boolean valueB;
        [GlyphDataSocket(typeof(Boolean), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Boolean), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Boolean>();
            if (B.isItemActive) valueB = B.GetData<Boolean>();
            // Both sockets are read before the ||, so B's socket is queried even when A is already
            // true.
            return valueA || valueB;
        }
    }
}
