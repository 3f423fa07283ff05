/*
 * Exposes the impact point of a ControllerColliderHit input as a Vector3 output. point_GetData
 * checks the input, reads the hit into _refTarget and returns its point.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/Point", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Point_Get")]
    public class GlyphControllerColliderHitPoint_Get : GlyphNoOp
    {
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The string "point_GetData" is the exact name of the getter that fills this output.
        [GlyphDataPlugAttribute(typeof(Vector3), "point_GetData", true, "point", false, false)]
        public GlyphDataPlug pointPlug;

        public object point_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // GetData<ControllerColliderHit> runs only after the isItemActive check has passed,
            // and each pull fetches the hit again.
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            return this._refTarget.point;
        }

        public override string GetTooltip()
        {
            // The tooltip is the name, a blank line and a one-line description, joined with CRLF.
            return "point\r\n\r\nThe impact point in world space.\r\n\r\n";
        }
    }
}
