/*
 * Writes a boolean into the global Physics2D.showColliderSleep gizmo flag on execution. The value
 * comes from the socket when active and from the stored field otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/ShowColliderSleep", 100, 100,
               functionSignature = "ShowColliderSleep_Set")]
    public class GlyphPhysics2DShowColliderSleep : GlyphOp {
        public bool local_showColliderSleep;
        [GlyphDataSocket(typeof(bool), true, "showColliderSleep", "local_showColliderSleep")]
        public GlyphDataSocket showColliderSleepSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (showColliderSleepSocket.isItemActive) {
                local_showColliderSleep = showColliderSleepSocket.GetData<bool>();
            }

            // Because the stored field starts false, running the node unwired turns the
            // sleep-state display off for all colliders.
            Physics2D.showColliderSleep = local_showColliderSleep;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "showColliderSleep\r\n\r\nShould the collider gizmos show the sleep-state for each collider?\r\n\r\n";
        }
    }
}
