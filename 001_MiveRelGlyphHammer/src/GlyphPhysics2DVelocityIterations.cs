/*
 * Sets the global Physics2D.velocityIterations solver count. The count comes from the socket when
 * active and otherwise from the stored field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(int) })]
    [GlyphNode("Physics/Physics2D/VelocityIterations", 100, 100,
               functionSignature = "VelocityIterations_Set")]
    public class GlyphPhysics2DVelocityIterations : GlyphOp {
        public int local_velocityIterations;
        [GlyphDataSocket(typeof(int), true, "velocityIterations", "local_velocityIterations")]
        public GlyphDataSocket velocityIterationsSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (velocityIterationsSocket.isItemActive) {
                local_velocityIterations = velocityIterationsSocket.GetData<int>();
            }

            // The stored field starts at 0, so executing an unwired node requests zero velocity
            // iterations for the whole physics world.
            Physics2D.velocityIterations = local_velocityIterations;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "velocityIterations\r\n\r\nThe number of iterations of the physics solver when considering objects' velocities.\r\n\r\n";
        }
    }
}
