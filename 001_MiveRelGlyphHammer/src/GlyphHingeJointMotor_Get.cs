/*
 * Exposes the JointMotor of a HingeJoint input as an output. motor_GetData throws
 * GlyphInvalidDataException on an inactive input; otherwise it caches the joint in _refTarget and
 * returns the joint's motor.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Pairs with GlyphHingeJointMotor under the same node path; this node reads the motor, with
    /// functionSignature Motor_Get.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(JointMotor) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Motor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Motor_Get")]
    public class GlyphHingeJointMotor_Get : GlyphNoOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(JointMotor), "motor_GetData", true, "motor", false, false)]
        public GlyphDataPlug motorPlug;

        public object motor_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // The motor struct is returned by value and boxed, so later edits to it leave the
            // joint's motor unchanged.
            return this._refTarget.motor;
        }

        public override string GetTooltip()
        {
            return "motor\r\n\r\nThe motor will apply a force up to a maximum force to achieve the target velocity in degrees per second.\r\n\r\n";
        }
    }
}
