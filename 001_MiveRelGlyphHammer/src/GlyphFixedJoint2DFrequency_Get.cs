/*
 * Exposes a FixedJoint2D's frequency as a pullable float. frequency_GetData is the method named by
 * the plug attribute. On each call it fetches the joint from the socket, throws when the socket is
 * inactive, and returns the value boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FixedJoint2D/Frequency", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "Frequency_Get")]
    [GlyphSupportsPlug(typeof(FixedJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphFixedJoint2DFrequency_Get : GlyphNoOp 
    {
        public FixedJoint2D _refTarget;
        [GlyphDataPlug(typeof(float), "frequency_GetData", true, "frequency")]
        public GlyphDataPlug frequencyPlug;

        [GlyphDataSocket(typeof(FixedJoint2D), true, "FixedJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object frequency_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // The joint is looked up again on every pull, so changing the socket's connection
            // affects the next read.
            _refTarget = _refTargetSocket.GetData<FixedJoint2D>();
            float frequency = _refTarget.frequency;
            return frequency;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "frequency\r\n\r\nThe frequency at which the spring oscillates around the distance between the objects.\r\n\r\n";
            return returnString;
		}
    }
}
