/*
 * Reads the friction coefficient of a PhysicsMaterial2D that must arrive through the target
 * socket. The lookup runs inside the plug's data method each time a connected node pulls the
 * value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(PhysicsMaterial2D) })]
    [GlyphSupportsSocket(new[] { typeof(float) })]
    [GlyphNode("Physics/PhysicsMaterial2D/Friction", 100, 100,
               functionSignature = "Friction_Get")]
    public class GlyphPhysicsMaterial2DFriction_Get : GlyphNoOp {
        public PhysicsMaterial2D _refTarget;
        [GlyphDataSocket(typeof(PhysicsMaterial2D), true, "PhysicsMaterial2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "friction_GetData", true, "friction", false, false)]
        public GlyphDataPlug frictionPlug;

        public object friction_GetData() {
            // A missing target makes the read fail with GlyphInvalidDataException, so no fallback
            // friction is ever produced.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            // The material fetched on each read also replaces _refTarget, so the field holds the
            // last material queried.
            _refTarget = _refTargetSocket.GetData<PhysicsMaterial2D>();

            return _refTarget.friction;
        }

        public override string GetTooltip() {
            return "friction\r\n\r\nCoefficient of friction.\r\n\r\n";
        }
    }
}
