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
[GlyphNode("Physics/RelativeJoint2D/CorrectionScale", functionSignature = "CorrectionScale_Set")]
    [GlyphSupportsPlug(typeof(RelativeJoint2D), typeof(float))]
    public class GlyphRelativeJoint2DCorrectionScale : GlyphOp {
        // class variable definitions
        public RelativeJoint2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RelativeJoint2D),true,"RelativeJoint2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Defaults to 0, which a never-connected socket writes on the first run.
        /// </summary>
        public float local_correctionScale;
        /// <summary>
        /// Bound to local_correctionScale, which holds the value written when the socket is
        /// unconnected.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "correctionScale", nameof(local_correctionScale))]
        public GlyphDataSocket correctionScaleSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The joint input is required; the node throws before assignment.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<RelativeJoint2D>();
            // An inactive socket reuses the previously stored scale.
            if (correctionScaleSocket.isItemActive)
            {
                local_correctionScale = correctionScaleSocket.GetData<float>();
            }
           // Passed to the joint as given with no range check here; the live component is changed.
           _refTarget.correctionScale = local_correctionScale;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"correctionScale

Scales both the linear and angular forces used to correct the required relative orientation.

";
        }
    }
}
