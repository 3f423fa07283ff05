/*
 * Sets the Animator's avatar target and normalized time for the current state from graph inputs.
 * Execute requires the Animator socket and refreshes the body part and the time only from active
 * sockets. It then calls SetTarget and continues through the base Execute. The position and
 * rotation getter nodes in this group read the result of that target through targetPosition and
 * targetRotation.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator), typeof(UnityEngine.AvatarTarget), typeof(float)} )]
    [GlyphNode( "Animation/Animator/SetTarget",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="SetTarget (targetIndex, targetNormalizedTime)")]
    public class GlyphAnimatorSetTarget : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // An AvatarTarget enum value; if this field is never assigned or wired, it holds the
        // enum's zero value.
        public UnityEngine.AvatarTarget local_targetIndex;
        [GlyphDataSocket(typeof(UnityEngine.AvatarTarget), true, "targetIndex", "local_targetIndex")]
        public GlyphDataSocket targetIndexSocket;
        // The time within the current state, normalized. For example, 0.5 refers to the state's
        // midpoint.
        public float local_targetNormalizedTime;
        [GlyphDataSocket(typeof(float), true, "targetNormalizedTime", "local_targetNormalizedTime")]
        public GlyphDataSocket targetNormalizedTimeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The Animator is required, and the node throws before either target input is read.
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            
            if( targetIndexSocket.isItemActive)
            {
                local_targetIndex = targetIndexSocket.GetData<UnityEngine.AvatarTarget>();
            }
            
            if( targetNormalizedTimeSocket.isItemActive)
            {
                local_targetNormalizedTime = targetNormalizedTimeSocket.GetData<float>();
            }
            
            // This must run before TargetPosition_Get or TargetRotation_Get, because those nodes
            // return whatever target was last set here.
            _refTarget.SetTarget(local_targetIndex, local_targetNormalizedTime);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Animator.SetTarget(AvatarTarget targetIndex, Float targetNormalizedTime)

Sets an AvatarTarget and a targetNormalizedTime for the current state.

targetIndexThe avatar body part that is queried.
targetNormalizedTimeThe current state Time that is queried.
";
        }
    }
}
