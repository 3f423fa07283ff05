/*
 * Subtracts Vector3 B from Vector3 A, giving the offset from B to A. Each operand comes from its
 * active socket or else from the stored public field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Subtract (Vector3)", 100, 100)]
    [GlyphSupportsPlug(typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphOperatorMinusVector3 : GlyphOperatorMinus
    {        
        public Vector3 valueA;
        [GlyphDataSocket(typeof(Vector3), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Vector3 valueB;
        [GlyphDataSocket(typeof(Vector3), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Vector3), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Vector3>();
            if (B.isItemActive) valueB = B.GetData<Vector3>();
            // Example: (5, 2, 0) minus (1, 2, 3) gives (4, 0, -3).
            return valueA - valueB;
        }
    }
}
