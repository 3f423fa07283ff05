/*
 * Writes a boolean into the global Physics2D.showColliderContacts gizmo flag when executed. It
 * takes the value from its socket if active, or otherwise from the stored field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(bool) })]
    [GlyphNode("Physics/Physics2D/ShowColliderContacts", 100, 100,
               functionSignature = "ShowColliderContacts_Set")]
    public class GlyphPhysics2DShowColliderContacts : GlyphOp {
        public bool local_showColliderContacts;
        [GlyphDataSocket(typeof(bool), true, "showColliderContacts", "local_showColliderContacts")]
        public GlyphDataSocket showColliderContactsSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (showColliderContactsSocket.isItemActive) {
                local_showColliderContacts = showColliderContactsSocket.GetData<bool>();
            }

            // The stored field starts false, so executing the node with nothing connected hides
            // contact gizmos for every collider.
            Physics2D.showColliderContacts = local_showColliderContacts;

            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return "showColliderContacts\r\n\r\nShould the collider gizmos show current contacts for each collider?\r\n\r\n";
        }
    }
}
