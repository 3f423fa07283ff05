/*
 * Exposes the Rigidbody of a ControllerColliderHit input as an output. rigidbody_GetData requires
 * active input data, reads the hit into _refTarget and returns its rigidbody reference unchanged.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Rigidbody) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/Rigidbody", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rigidbody_Get")]
    public class GlyphControllerColliderHitRigidbody_Get : GlyphNoOp
    {
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(Rigidbody), "rigidbody_GetData", true, "rigidbody", false, false)]
        public GlyphDataPlug rigidbodyPlug;

        public object rigidbody_GetData()
        {
            // An inactive input throws GlyphInvalidDataException before the hit is read.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            // The rigidbody value is returned as is, so a hit with no attached Rigidbody yields
            // null on the output.
            return this._refTarget.rigidbody;
        }

        public override string GetTooltip()
        {
            return "rigidbody\r\n\r\nThe rigidbody that was hit by the controller.\r\n\r\n";
        }
    }
}
