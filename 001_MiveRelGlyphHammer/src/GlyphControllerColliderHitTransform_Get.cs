/*
 * Exposes the Transform of a ControllerColliderHit input as an output. transform_GetData throws
 * GlyphInvalidDataException on an inactive input; otherwise it reads the hit, stores it in
 * _refTarget and returns its transform.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Transform) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/Transform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Transform_Get")]
    public class GlyphControllerColliderHitTransform_Get : GlyphNoOp
    {
        // Refers to the ControllerColliderHit read most recently, and is replaced on every
        // successful pull.
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The output is typed Transform, and its attribute carries the exact getter name
        // "transform_GetData".
        [GlyphDataPlugAttribute(typeof(Transform), "transform_GetData", true, "transform", false, false)]
        public GlyphDataPlug transformPlug;

        public object transform_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            return this._refTarget.transform;
        }

        public override string GetTooltip()
        {
            return "transform\r\n\r\nThe transform that was hit by the controller.\r\n\r\n";
        }
    }
}
