/*
 * Exposes the current angle of a HingeJoint input as a float output. angle_GetData checks the
 * input, reads the joint into _refTarget and returns its angle boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Angle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Angle_Get")]
    public class GlyphHingeJointAngle_Get : GlyphNoOp
    {
        // Refers to the HingeJoint component read on the latest pull.
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(float), "angle_GetData", true, "angle", false, false)]
        public GlyphDataPlug anglePlug;

        public object angle_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // The angle is read at the moment of the pull, so later pulls can return different
            // values as the joint moves.
            return this._refTarget.angle;
        }

        public override string GetTooltip()
        {
            return "angle\r\n\r\nThe current angle in degrees of the joint relative to its rest position. (Read Only)\r\n\r\n";
        }
    }
}
