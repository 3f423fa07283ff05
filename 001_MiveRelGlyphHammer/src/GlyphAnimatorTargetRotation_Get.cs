/*
 * Exposes the Animator's targetRotation as a Quaternion data output. That is the rotation of the
 * target chosen by the SetTarget node. There is no execution step; the value is read from the
 * Animator every time the plug is queried.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphSupportsSocket( new System.Type[]{typeof(UnityEngine.Quaternion)} )]
    [GlyphNode( "Animation/Animator/TargetRotation",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="TargetRotation_Get")]
    public class GlyphAnimatorTargetRotation_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The attribute names targetRotation_GetData by string as this plug's value source.
        [GlyphDataPlug(typeof(UnityEngine.Quaternion), "targetRotation_GetData", true, "targetRotation")]
        public GlyphDataPlug targetRotationPlug;
        // Throws for an inactive Animator socket. Otherwise it returns the current rotation,
        // boxed, which depends on the most recent SetTarget call.
        public object targetRotation_GetData()
        {
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.targetRotation;
        }

        public override string GetTooltip()
        {
            return @"targetRotation

Returns the rotation of the target specified by SetTarget(AvatarTarget targetIndex, float targetNormalizedTime)).

";
        }
    }
}
