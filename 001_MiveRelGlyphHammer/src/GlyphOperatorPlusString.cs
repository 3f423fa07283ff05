/*
 * Concatenates string A and string B, each read from its active socket or else from the stored
 * field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Add (String)", 100, 100)]
    [GlyphSupportsPlug(typeof(String))]
    [GlyphSupportsSocket(typeof(String))]
    public class GlyphOperatorPlusString : GlyphOperatorPlus
    {
        public String valueA;
        [GlyphDataSocket(typeof(String), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public String valueB;
        [GlyphDataSocket(typeof(String), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(String), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<String>();
            if (B.isItemActive) valueB = B.GetData<String>();
            // C# concatenation treats null as empty, so null plus "b" gives "b", and two nulls
            // give an empty string.
            return valueA + valueB;
        }
    }
}
