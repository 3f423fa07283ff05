/*
 * Reads the bounciness of a PhysicsMaterial2D that must arrive through the target socket. The work
 * happens inside the plug's data method when a downstream node pulls the value, not in an
 * execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(PhysicsMaterial2D) })]
    [GlyphSupportsSocket(new[] { typeof(float) })]
    [GlyphNode("Physics/PhysicsMaterial2D/Bounciness", 100, 100,
               functionSignature = "Bounciness_Get")]
    public class GlyphPhysicsMaterial2DBounciness_Get : GlyphNoOp {
        public PhysicsMaterial2D _refTarget;
        [GlyphDataSocket(typeof(PhysicsMaterial2D), true, "PhysicsMaterial2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "bounciness_GetData", true, "bounciness", false, false)]
        public GlyphDataPlug bouncinessPlug;

        public object bounciness_GetData() {
            // An unconnected target makes the read fail with GlyphInvalidDataException instead of
            // returning a default bounciness.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            // Each read also stores the fetched material in _refTarget as a side effect.
            _refTarget = _refTargetSocket.GetData<PhysicsMaterial2D>();

            return _refTarget.bounciness;
        }

        public override string GetTooltip() {
            return "bounciness\r\n\r\nThe degree of elasticity during collisions.\r\n\r\n";
        }
    }
}
