/*
 * Exposes the CharacterController of a ControllerColliderHit input as an output.
 * controller_GetData requires an active input, stores the hit in _refTarget and returns its
 * controller.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(ControllerColliderHit) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(CharacterController) })]
    [GlyphNodeAttribute("Physics/ControllerColliderHit/Controller", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Controller_Get")]
    public class GlyphControllerColliderHitController_Get : GlyphNoOp
    {
        public ControllerColliderHit _refTarget;
        
        [GlyphDataSocketAttribute(typeof(ControllerColliderHit), true, "ControllerColliderHit", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // The output is typed CharacterController, and "controller_GetData" is the exact name of
        // the getter below.
        [GlyphDataPlugAttribute(typeof(CharacterController), "controller_GetData", true, "controller", false, false)]
        public GlyphDataPlug controllerPlug;

        public object controller_GetData()
        {
            // With no active item, GlyphInvalidDataException is raised before GetData is called,
            // so _refTarget keeps its previous hit.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<ControllerColliderHit>();
            // @controller is the controller property written as a verbatim identifier.
            return this._refTarget.@controller;
        }

        public override string GetTooltip()
        {
            return "controller\r\n\r\nThe controller that hit the collider.\r\n\r\n";
        }
    }
}
