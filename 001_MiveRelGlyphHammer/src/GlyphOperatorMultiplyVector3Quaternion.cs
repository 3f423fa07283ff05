/*
 * Rotates Vector3 B by quaternion A, reading each from its active socket or else from the stored
 * public field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Multiply (Quaternion * Vector3)", 100, 100)]
    [GlyphSupportsPlug(typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphOperatorMultiplyVector3Quaternion : GlyphOperatorMultiply
    {
        public Quaternion valueA;
        [GlyphDataSocket(typeof(Quaternion), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Vector3 valueB;
        [GlyphDataSocket(typeof(Vector3), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Vector3), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Quaternion>();
            if (B.isItemActive) valueB = B.GetData<Vector3>();
            // Only quaternion times vector is defined, so A must stay on the left. A 90 degree
            // turn about z maps (1, 0, 0) to (0, 1, 0).
            return valueA * valueB;
        }
    }
}
