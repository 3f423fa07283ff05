/*
 * Exposes the moveDirection of a ControllerColliderHit input as a Vector3 output.
 * moveDirection_GetData fails on an inactive input; otherwise it reads the hit into _refTarget and
 * returns the direction.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/MoveDirection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveDirection_Get")]
    public class GlyphControllerColliderHitMoveDirection_Get : GlyphNoOp
    {
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The Vector3 plug type matches the getter's value, which is boxed into object on return.
        [GlyphDataPlugAttribute(typeof(Vector3), "moveDirection_GetData", true, "moveDirection", false, false)]
        public GlyphDataPlug moveDirectionPlug;

        public object moveDirection_GetData()
        {
            // The exception receives the socket that lacked data, so the error is tied to the
            // missing ControllerColliderHit input.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            return this._refTarget.moveDirection;
        }

        public override string GetTooltip()
        {
            return "moveDirection\r\n\r\nThe direction the CharacterController was moving in when the collision occured.\r\n\r\n";
        }
    }
}
