/*
 * Publishes the global Physics2D.showColliderContacts flag through a bool plug. The node has no
 * execution step of its own and exists only to supply data.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/ShowColliderContacts", 100, 100,
               functionSignature = "ShowColliderContacts_Get")]
    public class GlyphPhysics2DShowColliderContacts_Get : GlyphNoOp {
        [GlyphDataPlug(typeof(bool), "showColliderContacts_GetData", true, "showColliderContacts", false, false)]
        public GlyphDataPlug showColliderContactsPlug;

        // Queries the flag at the moment data is pulled and keeps no copy, so it always matches
        // the current global setting.
        public object showColliderContacts_GetData() { return Physics2D.showColliderContacts; }

        public override string GetTooltip() {
            return "showColliderContacts\r\n\r\nShould the collider gizmos show current contacts for each collider?\r\n\r\n";
        }
    }
}
