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
[GlyphNode("Physics/RelativeJoint2D/CorrectionScale", functionSignature = "CorrectionScale_Get")]
    [GlyphSupportsPlug(typeof(RelativeJoint2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRelativeJoint2DCorrectionScale_Get : GlyphNoOp {
        // class variable definitions
        public RelativeJoint2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RelativeJoint2D),true,"RelativeJoint2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Output is computed by correctionScale_GetData on each pull.
        /// </summary>
        [GlyphDataPlug(t: typeof(float),label: "correctionScale",getDataName: nameof(correctionScale_GetData))]
        public GlyphDataPlug correctionScalePlug;



        // getter,setter functions
        public  object correctionScale_GetData(){
			// Throws when no joint is connected rather than returning zero.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            _refTarget = _refTargetSocket.GetData<RelativeJoint2D>();
            // Read from the live joint component and boxed to object.
            return _refTarget.correctionScale;
        }


        // methods
        public override string GetTooltip()
        {
            return @"correctionScale

Scales both the linear and angular forces used to correct the required relative orientation.

";
        }
    }
}
