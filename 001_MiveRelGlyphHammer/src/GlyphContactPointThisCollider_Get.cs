/*
 * Exposes the thisCollider of a ContactPoint input as a Collider output. thisCollider_GetData
 * throws GlyphInvalidDataException when the input has no active item; otherwise it reads the
 * contact, caches it in _refTarget and returns the collider.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ContactPoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Collider) })]
    [GlyphNodeAttribute("Physics/ContactPoint/ThisCollider", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ThisCollider_Get")]
    public class GlyphContactPointThisCollider_Get : GlyphNoOp
    {
        public ContactPoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ContactPoint), true, "ContactPoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(Collider), "thisCollider_GetData", true, "thisCollider", false, false)]
        public GlyphDataPlug thisColliderPlug;

        public object thisCollider_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // The read happens on every pull, so the result follows whatever ContactPoint the
            // socket holds now, and _refTarget is not consulted first.
            this._refTarget = this._refTargetSocket.GetData<ContactPoint>();
            return this._refTarget.thisCollider;
        }

        public override string GetTooltip()
        {
            // The tooltip is the property name, a blank line, the description and a trailing blank
            // line, separated by CRLF.
            return "thisCollider\r\n\r\nThe first collider in contact at the point.\r\n\r\n";
        }
    }
}
