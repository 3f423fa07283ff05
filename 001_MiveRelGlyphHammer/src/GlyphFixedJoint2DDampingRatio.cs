/*
 * Sets a FixedJoint2D's damping ratio as one operation step of the graph. Execute reads the joint
 * from its priority socket and throws GlyphInvalidDataException when that socket is inactive. It
 * copies a float from dampingRatioSocket only when that socket is active; otherwise
 * local_dampingRatio keeps its earlier value. The node writes the value to the joint with no range
 * check of its own, then returns base.Execute(addl).
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/FixedJoint2D/DampingRatio", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "DampingRatio_Set")]
    [GlyphSupportsPlug(typeof(FixedJoint2D), typeof(float))]
    public class GlyphFixedJoint2DDampingRatio : GlyphOp 
    {
        public FixedJoint2D _refTarget;
        /// <summary>
        /// Example: one run with an active socket stores 0.5. A later run with the socket inactive
        /// hands the joint 0.5 again.
        /// </summary>
        public Single local_dampingRatio;

        [GlyphDataSocket(typeof(FixedJoint2D), true, "FixedJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(Single), true, "dampingRatio", "local_dampingRatio")]
        public GlyphDataSocket dampingRatioSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<FixedJoint2D>();

            if(dampingRatioSocket.isItemActive)
            {
                local_dampingRatio = dampingRatioSocket.GetData<Single>();
            }

            _refTarget.dampingRatio = local_dampingRatio;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "dampingRatio\r\n\r\nThe amount by which the spring force is reduced in proportion to the movement speed.\r\n\r\n";
            return returnString;
		}
    }
}
