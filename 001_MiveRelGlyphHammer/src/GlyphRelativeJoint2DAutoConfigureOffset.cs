using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
    /// <summary>
/// type: class
/// 
/// summary:  Position a Rigidbody2D relative to another Rigidbody2D.
/// 
/// props:
/// 	angularOffset	The current angular offset between the Rigidbody2D that the joint connects.
/// 	autoConfigureOffset	Should both the linearOffset and angularOffset be calculated automatically?
/// 	correctionScale	Scales both the linear and angular forces used to correct the required relative orientation.
/// 	enableCollision	Should the connected Rigidbody2D objects collide with each other?
/// 	linearOffset	The current offset relative between the Rigidbody2D between that the joint connects.
/// 	maxForce	The maximum Vector2.magnitude of the force that can be generated while trying to maintain the relative offsets.
/// 	maxTorque	The maximum torque that can be generated while trying to maintain the relative offsets.
/// 	reactionForce	The reaction force of the joint based on the last simulation step.
/// 	reactionTorque	The reaction torque of this joint.
/// </summary>
[GlyphNode("Physics/RelativeJoint2D/AutoConfigureOffset", functionSignature = "AutoConfigureOffset_Set")]
    [GlyphSupportsPlug(typeof(RelativeJoint2D), typeof(bool))]
    public class GlyphRelativeJoint2DAutoConfigureOffset : GlyphOp {
        // class variable definitions
        public RelativeJoint2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RelativeJoint2D),true,"RelativeJoint2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Defaults to false, so an unconnected socket turns automatic offset configuration off on
        /// the first run.
        /// </summary>
        public bool local_autoConfigureOffset;
        /// <summary>
        /// Bound to local_autoConfigureOffset, which holds the value written when no connection
        /// supplies one.
        /// </summary>
        [GlyphDataSocket(typeof(bool), true, "autoConfigureOffset", nameof(local_autoConfigureOffset))]
        public GlyphDataSocket autoConfigureOffsetSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The joint input is required; the node throws before changing anything.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RelativeJoint2D>();
            // An inactive socket keeps the last stored flag and writes it again.
            if (autoConfigureOffsetSocket.isItemActive)
            {
                local_autoConfigureOffset = autoConfigureOffsetSocket.GetData<bool>();
            }
           // Writes the live joint component, affecting how its linear and angular offsets are
           // configured.
           _refTarget.autoConfigureOffset = local_autoConfigureOffset;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"autoConfigureOffset

Should both the linearOffset and angularOffset be calculated automatically?

";
        }
    }
}
