/*
 * Exposes the JointLimits of a HingeJoint input as an output. limits_GetData validates the input,
 * reads the joint into _refTarget and returns its limits struct boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// This node shares the path "Physics/HingeJoint/Limits" with GlyphHingeJointLimits, but its
    /// functionSignature is Limits_Get instead of Limits_Set.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(JointLimits) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Limits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Limits_Get")]
    public class GlyphHingeJointLimits_Get : GlyphNoOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(JointLimits), "limits_GetData", true, "limits", false, false)]
        public GlyphDataPlug limitsPlug;

        public object limits_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // JointLimits is a struct, so the value returned is a copy, and changing it does not
            // alter the joint.
            return this._refTarget.limits;
        }

        public override string GetTooltip()
        {
            return "limits\r\n\r\nLimit of angular rotation (in degrees) on the hinge joint.\r\n\r\n";
        }
    }
}
