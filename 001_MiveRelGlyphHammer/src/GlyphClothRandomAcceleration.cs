/*
 * A node that sets a Cloth's randomAcceleration from a Vector3 input. Execute requires the cloth
 * socket to be active and otherwise throws. The vector socket is optional and falls back to the
 * stored field, which is assigned before the base op's Execute decides what follows.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/Cloth/RandomAcceleration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RandomAcceleration_Set")]
    public class GlyphClothRandomAcceleration : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Cache and fallback: it starts as Vector3.zero and is overwritten only when
        // randomAccelerationSocket is active. For example, (0,1,0), once received, keeps being
        // applied on later unconnected runs.
        public Vector3 local_randomAcceleration;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "randomAcceleration", "local_randomAcceleration", false, true, false)]
        public GlyphDataSocket randomAccelerationSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (randomAccelerationSocket.isItemActive)
            {
                local_randomAcceleration = randomAccelerationSocket.GetData<Vector3>();
            }
            // PERFORM AN ACTION
            _refTarget.randomAcceleration = local_randomAcceleration;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "randomAcceleration\r\n\r\nA random, external acceleration applied to the cloth.\r\n\r\n";
        }
    }
}
