/*
 * Sets a FrictionJoint2D's maximum force as one operation step of the graph. Execute throws
 * GlyphInvalidDataException when the joint socket is inactive. It takes a float from
 * maxForceSocket only when that socket is active; otherwise local_maxForce keeps its earlier
 * value. It writes the value to the joint with no clamping by this node, then returns
 * base.Execute(addl).
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FrictionJoint2D/MaxForce", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "MaxForce_Set")]
    [GlyphSupportsPlug(typeof(FrictionJoint2D), typeof(float))]
    public class GlyphFrictionJoint2DMaxForce : GlyphOp 
    {
        public FrictionJoint2D _refTarget;
        /// <summary>
        /// Example: a run with an active socket carrying 10 stores 10. Every later run with the
        /// socket idle applies 10 again.
        /// </summary>
        public Single local_maxForce;

        [GlyphDataSocket(typeof(FrictionJoint2D), true, "FrictionJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Single), true, "maxForce", "local_maxForce")]
        public GlyphDataSocket maxForceSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<FrictionJoint2D>();

            if(maxForceSocket.isItemActive)
            {
                local_maxForce = maxForceSocket.GetData<Single>();
            }

            _refTarget.maxForce = local_maxForce;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "maxForce\r\n\r\nThe maximum force that can be generated when trying to maintain the friction joint constraint.\r\n\r\n";
            return returnString;
		}
    }
}
