/*
 * Scales a Vector3 by a float factor. The vector comes from socket A and the factor from socket B
 * when those sockets are active; otherwise the stored fields are used.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Multiply (Vector3)", 100, 100)]
    [GlyphSupportsPlug(typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphOperatorMultiplyVector3 : GlyphOperatorMultiply
    {
        public Vector3 valueA;
        [GlyphDataSocket(typeof(Vector3), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public float valueB;
        [GlyphDataSocket(typeof(Single), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Vector3), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Vector3>();
            if (B.isItemActive) valueB = B.GetData<Single>();
            // Example: (1, 2, 3) times 2 gives (2, 4, 6). An unset factor of 0 gives the zero
            // vector.
            return valueA * valueB;
        }
    }
}
