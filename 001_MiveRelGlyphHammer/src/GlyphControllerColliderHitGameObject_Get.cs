/*
 * Exposes the GameObject of a ControllerColliderHit input as an output. gameObject_GetData checks
 * the input, reads the hit, caches it in _refTarget and returns its gameObject.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(GameObject) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/GameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GameObject_Get")]
    public class GlyphControllerColliderHitGameObject_Get : GlyphNoOp
    {
        // Every successful call overwrites this field, which refers to the last hit read.
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(GameObject), "gameObject_GetData", true, "gameObject", false, false)]
        public GlyphDataPlug gameObjectPlug;

        public object gameObject_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // The hit is read again on each pull rather than reused from _refTarget, so a new hit
            // on the socket is seen at once.
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            return this._refTarget.gameObject;
        }

        public override string GetTooltip()
        {
            return "gameObject\r\n\r\nThe game object that was hit by the controller.\r\n\r\n";
        }
    }
}
