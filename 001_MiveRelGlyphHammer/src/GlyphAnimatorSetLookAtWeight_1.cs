/*
 * Sets an Animator's look-at weights from graph inputs: the overall weight, bodyWeight and
 * headWeight. Execute first requires the Animator socket, then refreshes each float from its
 * socket only when that socket is active. It calls Unity's three-argument SetLookAtWeight and then
 * hands control to the base class. A float whose socket is inactive keeps whatever its local_
 * field last held, so earlier values carry over between runs of the same node.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(float), typeof(float), typeof(float)} )]
    [GlyphNode( "Animation/Animator/SetLookAtWeight",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetLookAtWeight (weight, bodyWeight, headWeight)")]
    public class GlyphAnimatorSetLookAtWeight_1 : GlyphOp
    {
        // Reassigned on every Execute from _refTargetSocket, so it still refers to the last
        // Animator used after the call returns.
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The attribute below names this field by string; the field is the fallback value when
        // weightSocket is not active.
        public float local_weight;
        [GlyphDataSocket(typeof(float), true, "weight", "local_weight")]
        public GlyphDataSocket weightSocket;
        public float local_bodyWeight;
        [GlyphDataSocket(typeof(float), true, "bodyWeight", "local_bodyWeight")]
        public GlyphDataSocket bodyWeightSocket;
        public float local_headWeight;
        [GlyphDataSocket(typeof(float), true, "headWeight", "local_headWeight")]
        public GlyphDataSocket headWeightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The Animator input is mandatory. Without it the node throws before reading any
            // float, so none of the local_ fields change.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            // If the socket is inactive, the stored local_weight is used as is. For a field never
            // assigned that is 0, which scales the body and head weights to no effect.
            if( weightSocket.isItemActive)
            {
                local_weight = weightSocket.GetData<float>();
            }
            
            if( bodyWeightSocket.isItemActive)
            {
                local_bodyWeight = bodyWeightSocket.GetData<float>();
            }
            
            if( headWeightSocket.isItemActive)
            {
                local_headWeight = headWeightSocket.GetData<float>();
            }
            
            _refTarget.SetLookAtWeight(local_weight, local_bodyWeight, local_headWeight);
            // Reached only after Unity's call returns, so an exception thrown earlier skips the
            // base step.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetLookAtWeight(Float weight, Float bodyWeight, Float headWeight)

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
