/*
 * Exposes the Animator's targetPosition as a Vector3 data output. That is the position of the
 * target chosen by the SetTarget node. There is no execution step; the value is read from the
 * Animator each time the plug is queried.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphSupportsSocket( new System.Type[]{typeof(UnityEngine.Vector3)} )]
    [GlyphNode( "Animation/Animator/TargetPosition",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="TargetPosition_Get")]
    public class GlyphAnimatorTargetPosition_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The attribute names targetPosition_GetData by string as this plug's value source.
        [GlyphDataPlug(typeof(UnityEngine.Vector3), "targetPosition_GetData", true, "targetPosition")]
        public GlyphDataPlug targetPositionPlug;
        // Throws for an inactive Animator socket. Otherwise it returns the current position,
        // boxed, so a SetTarget run must come first for the value to match.
        public object targetPosition_GetData()
        {
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.targetPosition;
        }

        public override string GetTooltip()
        {
            return @"targetPosition

Returns the position of the target specified by SetTarget(AvatarTarget targetIndex, float targetNormalizedTime)).

";
        }
    }
}
