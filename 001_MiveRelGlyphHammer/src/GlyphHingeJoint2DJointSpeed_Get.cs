/*
 * Reads a HingeJoint2D's current joint speed when another node pulls it. jointSpeed_GetData is the
 * method named by the plug attribute. It resolves the joint from the socket each time, throws when
 * the socket is inactive, and returns the speed boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/JointSpeed", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "JointSpeed_Get")]
    [GlyphSupportsPlug(typeof(HingeJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphHingeJoint2DJointSpeed_Get : GlyphNoOp 
    {
        public HingeJoint2D _refTarget;
        [GlyphDataPlug(typeof(float), "jointSpeed_GetData", true, "jointSpeed")]
        public GlyphDataPlug jointSpeedPlug;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object jointSpeed_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();
            // The speed is sampled at the moment of the pull, so repeated pulls can return
            // different values.
            float jointSpeed = _refTarget.jointSpeed;
            return jointSpeed;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "jointSpeed\r\n\r\nThe current joint speed.\r\n\r\n";
            return returnString;
		}
    }
}
