/*
 * Exposes the global Physics2D.showColliderAABB flag as a bool plug. The node has no Execute
 * override and only supplies data.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/ShowColliderAABB", 100, 100,
               functionSignature = "ShowColliderAABB_Get")]
    public class GlyphPhysics2DShowColliderAABB_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(bool), "showColliderAABB_GetData", true, "showColliderAABB", false, false)]
        public GlyphDataPlug showColliderAABBPlug;

        // Reads the live flag on every call instead of caching it, so a change made by the setter
        // node shows on the next read.
        public object showColliderAABB_GetData() { return Physics2D.showColliderAABB; }

        public override string GetTooltip() {
            return "showColliderAABB\r\n\r\nShould the collider gizmos show the AABBs for each collider?\r\n\r\n";
        }
    }
}
