/*
 * Rotates Vector2 B by quaternion A, working in 3D and then projecting back to 2D. Each operand
 * comes from its active socket or else from the stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Multiply (Quaternion * Vector2)", 100, 100)]
    [GlyphSupportsPlug(typeof(Vector2))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphOperatorMultiplyVector2Quaternion : GlyphOperatorMultiply
    {
        public Quaternion valueA;
        [GlyphDataSocket(typeof(Quaternion), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Vector2 valueB;
        [GlyphDataSocket(typeof(Vector2), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Vector2), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Quaternion>();
            if (B.isItemActive) valueB = B.GetData<Vector2>();
            // B is widened with z = 0, rotated, and then z is dropped. A 90 degree turn about z
            // maps (1, 0) to (0, 1), but a 90 degree turn about x moves (0, 1) onto the z axis, so
            // the result is (0, 0).
            return (Vector2)(valueA * (Vector3)valueB);
        }
    }
}
