/*
 * Sets only an Animator's overall look-at weight from a graph input, leaving every other weight to
 * Unity's defaults. Execute requires the Animator socket and reads the weight only when its socket
 * is active. It then calls Unity and continues through the base Execute. An unwired weight reuses
 * the last value held in local_weight.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(float)} )]
    [GlyphNode( "Animation/Animator/SetLookAtWeight",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetLookAtWeight (weight)")]
    public class GlyphAnimatorSetLookAtWeight_3 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public float local_weight;
        [GlyphDataSocket(typeof(float), true, "weight", "local_weight")]
        public GlyphDataSocket weightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The Animator must come from an active socket. Otherwise the node throws and the
            // weight is not read.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            // With the socket inactive, local_weight keeps its earlier value. That is 0 for a
            // fresh field, and a weight of 0 switches the look-at off.
            if( weightSocket.isItemActive)
            {
                local_weight = weightSocket.GetData<float>();
            }
            
            // The one-argument overload is used, so body, head, eyes and clamp all take Unity's
            // defaults.
            _refTarget.SetLookAtWeight(local_weight);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetLookAtWeight(Float weight)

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
