/*
 * Exposes a FrictionJoint2D's maximum force as a pullable float. The plug attribute names
 * maxForce_GetData. That method takes the joint from the socket on each call, throws when the
 * socket is inactive, and returns the value boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FrictionJoint2D/MaxForce", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "MaxForce_Get")]
    [GlyphSupportsPlug(typeof(FrictionJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphFrictionJoint2DMaxForce_Get : GlyphNoOp 
    {
        public FrictionJoint2D _refTarget;
        [GlyphDataPlug(typeof(float), "maxForce_GetData", true, "maxForce")]
        public GlyphDataPlug maxForcePlug;

        [GlyphDataSocket(typeof(FrictionJoint2D), true, "FrictionJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object maxForce_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // Overwritten on every pull, so _refTarget only reflects the joint of the most recent
            // read.
            _refTarget = _refTargetSocket.GetData<FrictionJoint2D>();
            float maxForce = _refTarget.maxForce;
            return maxForce;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "maxForce\r\n\r\nThe maximum force that can be generated when trying to maintain the friction joint constraint.\r\n\r\n";
            return returnString;
		}
    }
}
