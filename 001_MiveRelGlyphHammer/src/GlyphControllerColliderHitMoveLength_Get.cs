/*
 * Exposes the moveLength of a ControllerColliderHit input as a float output, read through
 * moveLength_GetData once the input socket is confirmed active.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/MoveLength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveLength_Get")]
    public class GlyphControllerColliderHitMoveLength_Get : GlyphNoOp
    {
        // Holds the last ControllerColliderHit read by moveLength_GetData, and is set only after
        // the active check passes.
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(float), "moveLength_GetData", true, "moveLength", false, false)]
        public GlyphDataPlug moveLengthPlug;

        public object moveLength_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            // The float is boxed into object, which matches the typeof(float) declared on the
            // plug.
            return this._refTarget.moveLength;
        }

        public override string GetTooltip()
        {
            return "moveLength\r\n\r\nHow far the character has travelled until it hit the collider.\r\n\r\n";
        }
    }
}
