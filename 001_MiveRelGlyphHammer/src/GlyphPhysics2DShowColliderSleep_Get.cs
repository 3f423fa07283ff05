/*
 * Exposes the global Physics2D.showColliderSleep flag as a bool plug. The node does no work during
 * execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/ShowColliderSleep", 100, 100,
               functionSignature = "ShowColliderSleep_Get")]
    public class GlyphPhysics2DShowColliderSleep_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(bool), "showColliderSleep_GetData", true, "showColliderSleep", false, false)]
        public GlyphDataPlug showColliderSleepPlug;

        // Returns the flag as it stands when pulled, with no cached copy, so writes by the setter
        // node show immediately.
        public object showColliderSleep_GetData() { return Physics2D.showColliderSleep; }

        public override string GetTooltip() {
            return "showColliderSleep\r\n\r\nShould the collider gizmos show the sleep-state for each collider?\r\n\r\n";
        }
    }
}
