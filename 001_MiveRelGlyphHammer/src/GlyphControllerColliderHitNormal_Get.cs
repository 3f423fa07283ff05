/*
 * Exposes the surface normal of a ControllerColliderHit input as a Vector3 output. normal_GetData
 * validates the input, keeps the hit in _refTarget and returns its normal.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/Normal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normal_Get")]
    public class GlyphControllerColliderHitNormal_Get : GlyphNoOp
    {
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The output and getter names match the ContactPoint normal node, but the node path and
        // the input type differ.
        [GlyphDataPlugAttribute(typeof(Vector3), "normal_GetData", true, "normal", false, false)]
        public GlyphDataPlug normalPlug;

        public object normal_GetData()
        {
            // Missing input data aborts with GlyphInvalidDataException instead of returning a zero
            // vector.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            return this._refTarget.normal;
        }

        public override string GetTooltip()
        {
            // The tooltip text uses CRLF breaks between the name and the description.
            return "normal\r\n\r\nThe normal of the surface we collided with in world space.\r\n\r\n";
        }
    }
}
