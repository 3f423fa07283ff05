/*
 * Exposes a FixedJoint2D's damping ratio as a float that other nodes can pull. The plug attribute
 * names dampingRatio_GetData. That method takes the joint from the socket on every call, throws
 * when the socket is inactive, and returns the current ratio boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FixedJoint2D/DampingRatio", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "DampingRatio_Get")]
    [GlyphSupportsPlug(typeof(FixedJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphFixedJoint2DDampingRatio_Get : GlyphNoOp 
    {
        public FixedJoint2D _refTarget;
        [GlyphDataPlug(typeof(float), "dampingRatio_GetData", true, "dampingRatio")]
        public GlyphDataPlug dampingRatioPlug;

        [GlyphDataSocket(typeof(FixedJoint2D), true, "FixedJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;





        public object dampingRatio_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // The joint is re-read from the socket on each pull; _refTarget keeps only the latest
            // one.
            _refTarget = _refTargetSocket.GetData<FixedJoint2D>();
            float dampingRatio = _refTarget.dampingRatio;
            // Boxed as object, so the consumer has to unbox it as a float.
            return dampingRatio;
        }

        public override string GetTooltip ()
		{
			
			string returnString = "dampingRatio\r\n\r\nThe amount by which the spring force is reduced in proportion to the movement speed.\r\n\r\n";
            return returnString;
		}
    }
}
