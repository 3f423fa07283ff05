/*
 * Sets all five of an Animator's look-at weights from graph inputs: the overall weight, body,
 * head, eyes and clamp. Execute requires the Animator socket and reads each float independently,
 * only from a socket that is active. It passes all five values to Unity in a single call and then
 * runs the base Execute. Any subset of the floats can be wired; the rest reuse whatever their
 * local_ fields held from before.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(float), typeof(float), typeof(float), typeof(float), typeof(float)} )]
    [GlyphNode( "Animation/Animator/SetLookAtWeight",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetLookAtWeight (weight, bodyWeight, headWeight, eyesWeight, clampWeight)")]
    public class GlyphAnimatorSetLookAtWeight_4 : GlyphOp
    {
        // Overwritten on each Execute with the Animator read from the socket, and left pointing at
        // it afterwards.
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The global multiplier. With weight 0.5 and headWeight 1, the head's effective
        // involvement is halved.
        public float local_weight;
        [GlyphDataSocket(typeof(float), true, "weight", "local_weight")]
        public GlyphDataSocket weightSocket;
        public float local_bodyWeight;
        [GlyphDataSocket(typeof(float), true, "bodyWeight", "local_bodyWeight")]
        public GlyphDataSocket bodyWeightSocket;
        public float local_headWeight;
        [GlyphDataSocket(typeof(float), true, "headWeight", "local_headWeight")]
        public GlyphDataSocket headWeightSocket;
        public float local_eyesWeight;
        [GlyphDataSocket(typeof(float), true, "eyesWeight", "local_eyesWeight")]
        public GlyphDataSocket eyesWeightSocket;
        // Ranges from 0, unrestrained, to 1, fully clamped; 0.5 allows half the possible range,
        // which is 180 degrees.
        public float local_clampWeight;
        [GlyphDataSocket(typeof(float), true, "clampWeight", "local_clampWeight")]
        public GlyphDataSocket clampWeightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing Animator throws here, before any of the five floats is read, so none of
            // them change.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            // Each of the five checks stands alone. Only the floats with active sockets are
            // refreshed, and the others keep their stored values.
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
            
            if( eyesWeightSocket.isItemActive)
            {
                local_eyesWeight = eyesWeightSocket.GetData<float>();
            }
            
            if( clampWeightSocket.isItemActive)
            {
                local_clampWeight = clampWeightSocket.GetData<float>();
            }
            
            // Uses the five-argument overload, so every weight comes from this node and none falls
            // back to Unity's defaults.
            _refTarget.SetLookAtWeight(local_weight, local_bodyWeight, local_headWeight, local_eyesWeight, local_clampWeight);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetLookAtWeight(Float weight, Float bodyWeight, Float headWeight, Float eyesWeight, Float clampWeight)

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
