/*
 * Publishes the global Physics2D.velocityIterations as an int plug. The node does nothing when
 * executed and only answers data requests.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new[] { typeof(int) })]
    [GlyphNode("Physics/Physics2D/VelocityIterations", 100, 100,
               functionSignature = "VelocityIterations_Get")]
    public class GlyphPhysics2DVelocityIterations_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(int), "velocityIterations_GetData", true, "velocityIterations", false, false)]
        public GlyphDataPlug velocityIterationsPlug;

        // Reads the solver setting live on each pull instead of caching it, so it reflects any
        // change made since the last read.
        public object velocityIterations_GetData() { return Physics2D.velocityIterations; }

        public override string GetTooltip() {
            return "velocityIterations\r\n\r\nThe number of iterations of the physics solver when considering objects' velocities.\r\n\r\n";
        }
    }
}
