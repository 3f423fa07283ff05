/*
 * Assigns angle limits to a HingeJoint2D as one operation step of the graph. Execute throws when
 * the joint socket is inactive. It copies a JointAngleLimits2D from limitsSocket only when that
 * socket is active; otherwise local_limits keeps its earlier value. It assigns the struct to the
 * joint, then returns base.Execute(addl).
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Physics/HingeJoint2D/Limits", 100, 100, 
        0, 8, 0, 20, 0,
        false, false, false, true, null, functionSignature = "Limits_Set")]
    [GlyphSupportsPlug(typeof(HingeJoint2D), typeof(JointAngleLimits2D))]
    public class GlyphHingeJoint2DLimits : GlyphOp 
    {
        public HingeJoint2D _refTarget;
        /// <summary>
        /// A default JointAngleLimits2D struct has every field zero, so a node that never read from
        /// an active socket applies zeroed limits unless this field was set elsewhere.
        /// </summary>
        public JointAngleLimits2D local_limits;

        [GlyphDataSocket(typeof(HingeJoint2D), true, "HingeJoint2D", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(JointAngleLimits2D), true, "limits")]
        public GlyphDataSocket limitsSocket;





        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<HingeJoint2D>();

            if(limitsSocket.isItemActive)
            {
                local_limits = limitsSocket.GetData<JointAngleLimits2D>();
            }

            // The whole struct is assigned at once, so both the lower and upper angle are replaced
            // together.
            _refTarget.limits = local_limits;

            return base.Execute(addl);
        }

        public override string GetTooltip ()
		{
			
			string returnString = "limits\r\n\r\nLimit of angular rotation (in degrees) on the joint.\r\n\r\n";
            return returnString;
		}
    }
}
