/*
 * Sets the bounciness of a PhysicsMaterial2D that must arrive through the target socket. The
 * target is fetched again on every Execute. The bounciness falls back to the stored field when its
 * socket is inactive.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(PhysicsMaterial2D), typeof(float) })]
    [GlyphNode("Physics/PhysicsMaterial2D/Bounciness", 100, 100,
               functionSignature = "Bounciness_Set")]
    public class GlyphPhysicsMaterial2DBounciness : GlyphOp {
        public PhysicsMaterial2D _refTarget;
        [GlyphDataSocket(typeof(PhysicsMaterial2D), true, "PhysicsMaterial2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_bounciness;
        [GlyphDataSocket(typeof(float), true, "bounciness", "local_bounciness")]
        public GlyphDataSocket bouncinessSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            // With no connected material there is nothing to modify, so Execute throws
            // GlyphInvalidDataException before changing any value.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<PhysicsMaterial2D>();
            if (bouncinessSocket.isItemActive) {
                local_bounciness = bouncinessSocket.GetData<float>();
            }
            // The material is a shared reference, so every holder of it sees the new value. With
            // the bounciness socket unconnected, the stored default of 0 is written.
            _refTarget.bounciness = local_bounciness;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "bounciness\r\n\r\nThe degree of elasticity during collisions.\r\n\r\n";
        }
    }
}
