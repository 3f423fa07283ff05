/*
 * A node that exposes a Cloth's selfCollisionStiffness as a float plug. The value is produced on
 * demand by selfCollisionStiffness_GetData, named in the plug attribute, which looks up the cloth
 * each time and returns the current stiffness.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/Cloth/SelfCollisionStiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelfCollisionStiffness_Get")]
    public class GlyphClothSelfCollisionStiffness_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "selfCollisionStiffness_GetData", true, "selfCollisionStiffness", false, false)]
        public GlyphDataPlug selfCollisionStiffnessPlug;
        // The cloth is fetched and validated before the property is read, so an inactive socket
        // yields GlyphInvalidDataException rather than a read from an earlier _refTarget.
        public object selfCollisionStiffness_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.selfCollisionStiffness;
        }
        public override string GetTooltip()
        {
            return "selfCollisionStiffness\r\n\r\nSelf-collision stiffness defines how strong the separating impulse should be for colliding particles.\r\n\r\n";
        }
    }
}
