/*
 * Writes a JointSpring onto a HingeJoint when executed. Execute reads the required joint, updates
 * local_spring from the spring socket only if that socket is active, assigns the spring and then
 * returns the plugs from base.Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint), typeof(JointSpring) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Spring", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Spring_Set")]
    public class GlyphHingeJointSpring : GlyphOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // This field is kept between executions and written every time. With no spring input, the
        // joint receives the previous spring, or default JointSpring fields on the first run.
        public JointSpring local_spring;
        
        [GlyphDataSocketAttribute(typeof(JointSpring), true, "spring", (string)null, false, true, false)]
        public GlyphDataSocket springSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                // The joint input is required, and without it GlyphInvalidDataException is thrown
                // before anything is written.
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            if (this.springSocket.isItemActive)
            {
                this.local_spring = this.springSocket.GetData<JointSpring>();
            }
            this._refTarget.spring = this.local_spring;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "spring\r\n\r\nThe spring attempts to reach a target angle by adding spring and damping forces.\r\n\r\n";
        }
    }
}
