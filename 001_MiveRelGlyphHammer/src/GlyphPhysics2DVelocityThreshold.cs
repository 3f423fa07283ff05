/*
 * Sets the global Physics2D.velocityThreshold, below which collisions are treated as inelastic.
 * The value comes from the socket when active and from the stored field otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(float) })]
    [GlyphNode("Physics/Physics2D/VelocityThreshold", 100, 100,
               functionSignature = "VelocityThreshold_Set")]
    public class GlyphPhysics2DVelocityThreshold : GlyphOp {
        public float local_velocityThreshold;
        [GlyphDataSocket(typeof(float), true, "velocityThreshold", "local_velocityThreshold")]
        public GlyphDataSocket velocityThresholdSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (velocityThresholdSocket.isItemActive) {
                local_velocityThreshold = velocityThresholdSocket.GetData<float>();
            }

            // Because the field starts at 0, running the node unconnected sets a zero threshold
            // for every 2D collision.
            Physics2D.velocityThreshold = local_velocityThreshold;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "velocityThreshold\r\n\r\nAny collisions with a relative linear velocity below this threshold will be treated as inelastic.\r\n\r\n";
        }
    }
}
