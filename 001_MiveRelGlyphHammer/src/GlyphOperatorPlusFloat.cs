/*
 * Adds two floats. Each is read from its socket when that socket is active and otherwise from the
 * value kept in its public field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Add (Float)", 100, 100)]
    [GlyphSupportsPlug(typeof(Single))]
    [GlyphSupportsSocket(typeof(Single))]
    public class GlyphOperatorPlusFloat : GlyphOperatorPlus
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
            // Example: 1.25 plus 2.5 gives 3.75. A NaN on either side makes the sum NaN.
            return valueA + valueB;
        }
    }
}
