/*
 * Reads a HingeJoint2D's limit state when another node pulls it. The plug attribute names
 * limitState_GetData. That method takes the joint from the socket on each call, throws
 * GlyphInvalidDataException when the socket is inactive, and returns the JointLimitState2D enum
 * value boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/LimitState", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "LimitState_Get")]
    [GlyphSupportsPlug(typeof(HingeJoint2D))]
    [GlyphSupportsSocket(typeof(JointLimitState2D))]
    public class GlyphHingeJoint2DLimitState_Get : GlyphNoOp 
    {
        public HingeJoint2D _refTarget;
        [GlyphDataPlug(typeof(JointLimitState2D), "limitState_GetData", true, "limitState")]
        public GlyphDataPlug limitStatePlug;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object limitState_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();
            // The consumer has to unbox the result as JointLimitState2D, not as an int.
            JointLimitState2D limitState = _refTarget.limitState;
            return limitState;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "limitState\r\n\r\nGets the state of the joint limit.\r\n\r\n";
            return returnString;
		}
    }
}
