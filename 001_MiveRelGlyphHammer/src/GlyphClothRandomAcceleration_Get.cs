/*
 * A node that outputs a Cloth's randomAcceleration as a Vector3. It does no work on execution: the
 * plug pulls the value through randomAcceleration_GetData, which looks up the cloth each time, so
 * a changed socket input takes effect on the next read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/Cloth/RandomAcceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RandomAcceleration_Get")]
    public class GlyphClothRandomAcceleration_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(Vector3), "randomAcceleration_GetData", true, "randomAcceleration", false, false)]
        public GlyphDataPlug randomAccelerationPlug;
        // Boxes the Vector3 into object, and fails with GlyphInvalidDataException when the cloth
        // socket is inactive.
        public object randomAcceleration_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.randomAcceleration;
        }
        public override string GetTooltip()
        {
            return "randomAcceleration\r\n\r\nA random, external acceleration applied to the cloth.\r\n\r\n";
        }
    }
}
