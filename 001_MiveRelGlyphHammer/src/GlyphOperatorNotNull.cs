/*
 * Outputs whether a single untyped input holds a value. The input is read from socket A when
 * active and otherwise from the stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("Operator/Not Equal To Null", 200, 45, autoSize = false)]
    [GlyphSupportsPlug(typeof(System.Object))]
    [GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphOperatorNotNull : GlyphOperator
    {
        public System.Object valueA;
        [GlyphDataSocket(typeof(System.Object), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;

        [GlyphDataPlug(typeof(Boolean), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData();
            // The check is made on type object, so it is a plain reference test that does not use
            // UnityEngine.Object's overloaded equality.
            if (valueA != null) return true;
            return false;
        }
    }

}
