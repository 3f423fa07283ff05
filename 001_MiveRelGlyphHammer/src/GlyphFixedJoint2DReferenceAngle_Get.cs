/*
 * Reads a FixedJoint2D's reference angle when another node pulls it. The plug attribute names
 * referenceAngle_GetData. That method resolves the joint from the priority socket each time,
 * throws GlyphInvalidDataException when the socket is inactive, and returns the angle as a boxed
 * float. The node holds no value between pulls except the last joint reference in _refTarget.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FixedJoint2D/ReferenceAngle", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "ReferenceAngle_Get")]
    [GlyphSupportsPlug(typeof(FixedJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphFixedJoint2DReferenceAngle_Get : GlyphNoOp 
    {
        public FixedJoint2D _refTarget;
        [GlyphDataPlug(typeof(float), "referenceAngle_GetData", true, "referenceAngle")]
        public GlyphDataPlug referenceAnglePlug;

        [GlyphDataSocket(typeof(FixedJoint2D), true, "FixedJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object referenceAngle_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<FixedJoint2D>();
            // The angle is read live from the joint at pull time, not cached on this node.
            float referenceAngle = _refTarget.referenceAngle;
            return referenceAngle;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "referenceAngle\r\n\r\nThe angle referenced between the two bodies used as the constraint for the joint.\r\n\r\n";
            return returnString;
		}
    }
}
