/*
 * Writes a boolean into the global Physics2D.showColliderAABB gizmo flag each time it executes.
 * The matching _Get node reads the same flag.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/ShowColliderAABB", 100, 100,
               functionSignature = "ShowColliderAABB_Set")]
    public class GlyphPhysics2DShowColliderAABB : GlyphOp {
        public bool local_showColliderAABB;
        [GlyphDataSocket(typeof(bool), true, "showColliderAABB", "local_showColliderAABB")]
        public GlyphDataSocket showColliderAABBSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (showColliderAABBSocket.isItemActive) {
                local_showColliderAABB = showColliderAABBSocket.GetData<bool>();
            }

            // With the socket unconnected, the stored field is written instead. That field starts
            // false, so running an unwired node switches the AABB display off.
            Physics2D.showColliderAABB = local_showColliderAABB;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "showColliderAABB\r\n\r\nShould the collider gizmos show the AABBs for each collider?\r\n\r\n";
        }
    }
}
