/*
 * Outputs the floating-point remainder of A divided by B. Each operand is refreshed from its
 * socket only while that socket is active.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Modulus (Float)", 100, 100)]
    [GlyphSupportsPlug(typeof(Single))]
    [GlyphSupportsSocket(typeof(Single))]
    public class GlyphOperatorModulusFloat : GlyphOperatorModulus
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
            // The result takes A's sign: 7.5 % 2 gives 1.5 and -7.5 % 2 gives -1.5. A zero B gives
            // NaN rather than an exception.
            return valueA % valueB;
        }
    }
}
