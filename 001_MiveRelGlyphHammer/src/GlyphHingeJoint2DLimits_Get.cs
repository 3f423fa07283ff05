/*
 * Exposes a HingeJoint2D's angle limits as a pullable JointAngleLimits2D. The plug attribute names
 * limits_GetData. That method resolves the joint on every call, throws GlyphInvalidDataException
 * when the socket is inactive, and returns the limits struct boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/Limits", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "Limits_Get")]
    [GlyphSupportsPlug(typeof(HingeJoint2D))]
    [GlyphSupportsSocket(typeof(JointAngleLimits2D))]
    public class GlyphHingeJoint2DLimits_Get : GlyphNoOp 
    {
        public HingeJoint2D _refTarget;
        [GlyphDataPlug(typeof(JointAngleLimits2D), "limits_GetData", true, "limits")]
        public GlyphDataPlug limitsPlug;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object limits_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();
            // JointAngleLimits2D is a struct, so this is a copy; editing it does not change the
            // joint.
            JointAngleLimits2D limits = _refTarget.limits;
            return limits;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "limits\r\n\r\nLimit of angular rotation (in degrees) on the joint.\r\n\r\n";
            return returnString;
		}
    }
}
