/*
 * Exposes the otherCollider of a ContactPoint input as a Collider output. otherCollider_GetData
 * validates the input socket, reads the ContactPoint into _refTarget and returns the collider
 * reference.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ContactPoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Collider) })]
    [GlyphNodeAttribute("Physics/ContactPoint/OtherCollider", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OtherCollider_Get")]
    public class GlyphContactPointOtherCollider_Get : GlyphNoOp
    {
        public ContactPoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ContactPoint), true, "ContactPoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // "otherCollider_GetData" is the exact name of the getter below that produces this
        // output's value.
        [GlyphDataPlugAttribute(typeof(Collider), "otherCollider_GetData", true, "otherCollider", false, false)]
        public GlyphDataPlug otherColliderPlug;

        public object otherCollider_GetData()
        {
            // When the socket has no active item, GlyphInvalidDataException is thrown before any
            // read, so _refTarget stays unchanged.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ContactPoint>();
            return this._refTarget.otherCollider;
        }

        public override string GetTooltip()
        {
            return "otherCollider\r\n\r\nThe other collider in contact at the point.\r\n\r\n";
        }
    }
}
