/*
 * Exposes the collider of a ControllerColliderHit input as a Collider output. collider_GetData
 * validates the input socket, reads the hit into _refTarget and returns its collider.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Collider) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/Collider", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Collider_Get")]
    public class GlyphControllerColliderHitCollider_Get : GlyphNoOp
    {
        // ControllerColliderHit is a class, so this field holds a reference to the hit read last,
        // not a copy.
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(Collider), "collider_GetData", true, "collider", false, false)]
        public GlyphDataPlug colliderPlug;

        public object collider_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            // The @ prefix only marks a verbatim identifier and reads the ordinary collider
            // property. If GetData returned null, this access would throw NullReferenceException.
            return this._refTarget.@collider;
        }

        public override string GetTooltip()
        {
            return "collider\r\n\r\nThe collider that was hit by the controller.\r\n\r\n";
        }
    }
}
