/*
 * Assigns motor settings to a HingeJoint2D as one operation step of the graph. Execute throws when
 * the joint socket is inactive. It copies a JointMotor2D from motorSocket only when that socket is
 * active; otherwise local_motor keeps its earlier value. It assigns the struct to the joint and
 * then returns base.Execute(addl).
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/Motor", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "Motor_Set")]
    [GlyphSupportsPlug(typeof(HingeJoint2D), typeof(JointMotor2D))]
    public class GlyphHingeJoint2DMotor : GlyphOp 
    {
        public HingeJoint2D _refTarget;
        public JointMotor2D local_motor;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(JointMotor2D), true, "motor")]
        public GlyphDataSocket motorSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();

            if(motorSocket.isItemActive)
            {
                local_motor = motorSocket.GetData<JointMotor2D>();
            }

            // Assigning the struct replaces every motor setting at once; this node has no way to
            // change a single field.
            _refTarget.motor = local_motor;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "motor\r\n\r\nParameters for the motor force applied to the joint.\r\n\r\n";
            return returnString;
		}
    }
}
