/*
 * Writes a JointLimits value onto a HingeJoint when the node executes. Execute requires an active
 * joint input, takes the limits from the limits socket when it has data, assigns them to the joint
 * and then passes control to the base GlyphOp.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(HingeJoint), typeof(JointLimits) })]
    [GlyphNodeAttribute("Physics/HingeJoint/Limits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Limits_Set")]
    public class GlyphHingeJointLimits : GlyphOp
    {
        public HingeJoint _refTarget;
        
        [GlyphDataSocketAttribute(typeof(HingeJoint), true, "HingeJoint", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        // This field persists between executions. When the limits socket is inactive, the value
        // from an earlier run is written, or the default JointLimits on the first run.
        public JointLimits local_limits;
        
        [GlyphDataSocketAttribute(typeof(JointLimits), true, "limits", (string)null, false, true, false)]
        public GlyphDataSocket limitsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<HingeJoint>();
            // The limits input is optional: unlike the joint socket, an inactive limits socket
            // does not throw.
            if (this.limitsSocket.isItemActive)
            {
                this.local_limits = this.limitsSocket.GetData<JointLimits>();
            }
            this._refTarget.limits = this.local_limits;
            // The base Execute runs only after the joint has been updated, and its result is what
            // Execute returns.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "limits\r\n\r\nLimit of angular rotation (in degrees) on the hinge joint.\r\n\r\n";
        }
    }
}
