/*
 * Combines two rotations by quaternion multiplication, reading each from its active socket or else
 * from the stored field.
 */
using System;

namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphNodeAttribute("Operator/Multiply (Quaternion)", 100, 100)]
    [GlyphSupportsPlug(typeof(Quaternion))]
    [GlyphSupportsSocket(typeof(Quaternion))]
    public class GlyphOperatorMultiplyQuaternion : GlyphOperatorMultiply
    {
        public Quaternion valueA;
        [GlyphDataSocket(typeof(Quaternion), true, "A", "valueA", hasPriority = true)]
        public GlyphDataSocket A;
        public Quaternion valueB;
        [GlyphDataSocket(typeof(Quaternion), true, "B", "valueB")]
        public GlyphDataSocket B;

        [GlyphDataPlug(typeof(Quaternion), "GetData", false)]
        public GlyphDataPlug resultPlug;

        public override System.Object GetData()
        {
            if (A.isItemActive) valueA = A.GetData<Quaternion>();
            if (B.isItemActive) valueB = B.GetData<Quaternion>();
            // Quaternion multiplication is not commutative, so swapping A and B changes the
            // result. A field never assigned holds (0, 0, 0, 0) rather than identity, which makes
            // the product all zeros.
            return valueA * valueB;
        }
    }
}
