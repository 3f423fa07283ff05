/*
 * Outputs the logical negation of a single boolean input, taken from socket A when active and
 * otherwise from the stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Not", 100, 100)]
    [GlyphSupportsPlug(typeof(Boolean))]
    [GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphOperatorNot : GlyphOperator
    {
        public Boolean valueA;
        [GlyphDataSocket(typeof(Boolean), false, localDataFieldName = "valueA")]
        public GlyphDataSocket A;

        [GlyphDataPlug(typeof(Boolean), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Boolean>();
            // A field that was never set is false, so a node with no active input outputs true.
            return !valueA;
        }
    }

}
