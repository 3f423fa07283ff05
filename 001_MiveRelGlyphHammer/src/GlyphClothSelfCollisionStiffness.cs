/*
 * A node that writes a float to a Cloth's selfCollisionStiffness on execution. It resolves the
 * cloth from the priority socket, throwing GlyphInvalidDataException if that socket is inactive.
 * It then picks the stiffness from its own socket or the stored field, assigns it, and passes
 * control on via the base op.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth), typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SelfCollisionStiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelfCollisionStiffness_Set")]
    public class GlyphClothSelfCollisionStiffness : GlyphOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Example: the socket supplies 0.2 on one run, so 0.2 is stored and applied; if the socket
        // is later inactive, 0.2 is applied again. If it is never set from a socket, it stays 0.
        public float local_selfCollisionStiffness;
        [GlyphDataSocketAttribute(typeof(float), true, "selfCollisionStiffness", "local_selfCollisionStiffness", false, true, false)]
        public GlyphDataSocket selfCollisionStiffnessSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            if (selfCollisionStiffnessSocket.isItemActive)
            {
                local_selfCollisionStiffness = selfCollisionStiffnessSocket.GetData<float>();
            }
            // PERFORM AN ACTION
            _refTarget.selfCollisionStiffness = local_selfCollisionStiffness;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "selfCollisionStiffness\r\n\r\nSelf-collision stiffness defines how strong the separating impulse should be for colliding particles.\r\n\r\n";
        }
    }
}
