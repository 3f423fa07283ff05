/*
 * Sets an Animator's look-at weights from graph inputs, taking only the overall weight and
 * bodyWeight. It uses the same steps as the three-weight node: it requires the Animator, refreshes
 * each float only from an active socket, calls Unity, then runs the base Execute. Unwired floats
 * keep their last stored values between runs.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(float), typeof(float)} )]
    [GlyphNode( "Animation/Animator/SetLookAtWeight",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetLookAtWeight (weight, bodyWeight)")]
    public class GlyphAnimatorSetLookAtWeight_2 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_weight;
        [GlyphDataSocket(typeof(float), true, "weight", "local_weight")]
        public GlyphDataSocket weightSocket;
        public float local_bodyWeight;
        [GlyphDataSocket(typeof(float), true, "bodyWeight", "local_bodyWeight")]
        public GlyphDataSocket bodyWeightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing Animator throws here, before any float is read, leaving local_weight and
            // local_bodyWeight untouched.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            // Each socket is checked on its own, so either float can be wired while the other
            // keeps its stored value.
            if( weightSocket.isItemActive)
            {
                local_weight = weightSocket.GetData<float>();
            }
            
            if( bodyWeightSocket.isItemActive)
            {
                local_bodyWeight = bodyWeightSocket.GetData<float>();
            }
            
            // The two-argument overload leaves headWeight, eyesWeight and clampWeight to Unity's
            // own defaults, so this node cannot change them.
            _refTarget.SetLookAtWeight(local_weight, local_bodyWeight);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetLookAtWeight(Float weight, Float bodyWeight)

Set look at weights.

weight(0-1) the global weight of the LookAt, multiplier for other parameters.
bodyWeight(0-1) determines how much the body is involved in the LookAt.
headWeight(0-1) determines how much the head is involved in the LookAt.
eyesWeight(0-1) determines how much the eyes are involved in the LookAt.
clampWeight(0-1) 0.0 means the character is completely unrestrained in motion, 1.0 means he's completely clamped (look at becomes impossible), and 0.5 means he'll be able to move on half of the possible range (180 degrees).
";
        }
    }
}
