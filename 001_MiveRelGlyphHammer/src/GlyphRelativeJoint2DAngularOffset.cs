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
[GlyphNode("Physics/RelativeJoint2D/AngularOffset", functionSignature = "AngularOffset_Set")]
    [GlyphSupportsPlug(typeof(RelativeJoint2D), typeof(float))]
    public class GlyphRelativeJoint2DAngularOffset : GlyphOp {
        // class variable definitions
        public RelativeJoint2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RelativeJoint2D),true,"RelativeJoint2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Defaults to 0, so an unconnected socket sets a zero angular offset on the first run.
        /// </summary>
        public float local_angularOffset;
        [GlyphDataSocket(typeof(float), true, "angularOffset", nameof(local_angularOffset))]
        public GlyphDataSocket angularOffsetSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The joint input is required; the node throws before changing the joint.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RelativeJoint2D>();
            // With the socket inactive the previously stored offset is applied again.
            if (angularOffsetSocket.isItemActive)
            {
                local_angularOffset = angularOffsetSocket.GetData<float>();
            }
           // Unlike the RaycastHit2D nodes, this writes to the scene's joint component, so the
           // change takes effect in the simulation.
           _refTarget.angularOffset = local_angularOffset;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"angularOffset

The current angular offset between the Rigidbody2D that the joint connects.

";
        }
    }
}
