/*
 * Exposes the global Physics2D.velocityThreshold as a float plug. The node has no execution
 * behaviour and only supplies data.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new[] { typeof(float) })]
    [GlyphNode("Physics/Physics2D/VelocityThreshold", 100, 100,
               functionSignature = "VelocityThreshold_Get")]
    public class GlyphPhysics2DVelocityThreshold_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(float), "velocityThreshold_GetData", true, "velocityThreshold", false, false)]
        public GlyphDataPlug velocityThresholdPlug;

        // Pulls the live global value on each request, so it reflects the latest write by the
        // setter node.
        public object velocityThreshold_GetData() { return Physics2D.velocityThreshold; }

        public override string GetTooltip() {
            return "velocityThreshold\r\n\r\nAny collisions with a relative linear velocity below this threshold will be treated as inelastic.\r\n\r\n";
        }
    }
}
