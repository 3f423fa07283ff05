/*
 * Adds two integers. An active socket's value overwrites its field, so that value remains after
 * the socket goes inactive.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Add (Int)", 100, 100)]
    [GlyphSupportsPlug(typeof(Int32))]
    [GlyphSupportsSocket(typeof(Int32))]
    public class GlyphOperatorPlusInt : GlyphOperatorPlus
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
            // Example: 2 plus 3 gives 5. Under C#'s default unchecked arithmetic, int.MaxValue
            // plus 1 wraps to int.MinValue.
            return valueA + valueB;
        }
    }
}
