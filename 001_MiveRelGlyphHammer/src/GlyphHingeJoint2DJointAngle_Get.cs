/*
 * Reads a HingeJoint2D's current joint angle when another node pulls it. The plug attribute names
 * jointAngle_GetData. That method fetches the joint from the priority socket on every call, throws
 * GlyphInvalidDataException when the socket is inactive, and returns the angle as a boxed float,
 * read fresh each time.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/JointAngle", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "JointAngle_Get")]
    [GlyphSupportsPlug(typeof(HingeJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphHingeJoint2DJointAngle_Get : GlyphNoOp 
    {
        public HingeJoint2D _refTarget;
        [GlyphDataPlug(typeof(float), "jointAngle_GetData", true, "jointAngle")]
        public GlyphDataPlug jointAnglePlug;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object jointAngle_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // Because _refTarget is reassigned here, it holds only the joint from the latest pull.
            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();
            float jointAngle = _refTarget.jointAngle;
            return jointAngle;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "jointAngle\r\n\r\nThe current joint angle (in degrees) with respect to the reference angle.\r\n\r\n";
            return returnString;
		}
    }
}
