/*
 * Writes a JointMotor onto a HingeJoint on execution. Execute validates the joint input, refreshes
 * local_motor from the motor socket when that socket is active, assigns it to the joint's motor
 * and continues through the base GlyphOp.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint), typeof(JointMotor) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Motor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Motor_Set")]
    public class GlyphHingeJointMotor : GlyphOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // This field is kept across runs. An inactive motor socket writes the motor from the last
        // run, or a default JointMotor before any run.
        public JointMotor local_motor;
        
        [GlyphDataSocketAttribute(typeof(JointMotor), true, "motor", (string)null, false, true, false)]
        public GlyphDataSocket motorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // The motor input is optional: unlike the joint socket, an inactive motor socket does
            // not throw.
            if (this.motorSocket.isItemActive)
            {
                this.local_motor = this.motorSocket.GetData<JointMotor>();
            }
            this._refTarget.motor = this.local_motor;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "motor\r\n\r\nThe motor will apply a force up to a maximum force to achieve the target velocity in degrees per second.\r\n\r\n";
        }
    }
}
