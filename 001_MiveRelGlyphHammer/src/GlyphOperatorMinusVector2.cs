/*
 * Subtracts Vector2 B from Vector2 A component by component. Each operand is taken from its socket
 * when that socket is active and from the stored field otherwise.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Subtract (Vector2)", 100, 100)]
    [GlyphSupportsPlug(typeof(Vector2))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphOperatorMinusVector2 : GlyphOperatorMinus
    {
        public Vector2 valueA;
        [GlyphDataSocket(typeof(Vector2), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Vector2 valueB;
        [GlyphDataSocket(typeof(Vector2), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Vector2), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Vector2>();
            if (B.isItemActive) valueB = B.GetData<Vector2>();
            // Each axis is independent: (3, 1) minus (1, 4) gives (2, -3).
            return valueA - valueB;
        }
    }
}
