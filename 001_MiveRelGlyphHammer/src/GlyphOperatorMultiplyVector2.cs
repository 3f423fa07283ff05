/*
 * Scales a Vector2 by a float: A is the vector and B is a single factor. Each is refreshed from
 * its socket only when that socket is active.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Multiply (Vector2)", 100, 100)]
    [GlyphSupportsPlug(typeof(Vector2))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphOperatorMultiplyVector2 : GlyphOperatorMultiply
    {
        public Vector2 valueA;
        [GlyphDataSocket(typeof(Vector2), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public float valueB;
        [GlyphDataSocket(typeof(Single), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Vector2), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Vector2>();
            if (B.isItemActive) valueB = B.GetData<Single>();
            // Both components scale alike: (1, -2) times 3 gives (3, -6).
            return valueA * valueB;
        }
    }
}
