/*
 * Exposes a HingeJoint2D's motor settings as a pullable JointMotor2D. The plug attribute names
 * motor_GetData. That method fetches the joint from the socket on every call, throws when the
 * socket is inactive, and returns the motor struct boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/Motor", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "Motor_Get")]
    [GlyphSupportsPlug(typeof(HingeJoint2D))]
    [GlyphSupportsSocket(typeof(JointMotor2D))]
    public class GlyphHingeJoint2DMotor_Get : GlyphNoOp 
    {
        public HingeJoint2D _refTarget;
        [GlyphDataPlug(typeof(JointMotor2D), "motor_GetData", true, "motor")]
        public GlyphDataPlug motorPlug;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object motor_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();
            // This is a struct copy, so changes made to it downstream do not reach the joint.
            JointMotor2D motor = _refTarget.motor;
            return motor;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "motor\r\n\r\nParameters for the motor force applied to the joint.\r\n\r\n";
            return returnString;
		}
    }
}
