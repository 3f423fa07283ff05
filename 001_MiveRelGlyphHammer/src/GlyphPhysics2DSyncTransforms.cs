/*
 * On execution, pushes pending Transform changes into the 2D physics engine at once, then
 * continues through the base class. The node has no inputs or outputs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics2D/SyncTransforms", 100, 100,
               functionSignature = "SyncTransforms ()")]
    public class GlyphPhysics2DSyncTransforms : GlyphOp {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            Physics2D.SyncTransforms();

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "Void Physics2D.SyncTransforms()\r\n\r\nSynchronizes.\r\n\r\n";
        }
    }
}
