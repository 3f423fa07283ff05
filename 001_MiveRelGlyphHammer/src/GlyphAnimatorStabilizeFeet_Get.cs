/*
 * Exposes whether an Animator stabilizes feet as a boolean data output. There is no execution
 * step: the getter reads the flag from the Animator each time the plug is queried.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(UnityEngine.Animator)} )]
    [GlyphSupportsSocket( new System.Type[]{typeof(bool)} )]
    [GlyphNode( "Animation/Animator/StabilizeFeet",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StabilizeFeet_Get")]
    public class GlyphAnimatorStabilizeFeet_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The attribute names stabilizeFeet_GetData by string as the value source for this plug.
        [GlyphDataPlug(typeof(bool), "stabilizeFeet_GetData", true, "stabilizeFeet")]
        public GlyphDataPlug stabilizeFeetPlug;
        // Throws when the Animator socket is inactive. Otherwise it returns the Animator's current
        // flag, boxed as object.
        public object stabilizeFeet_GetData()
        {
            if( !_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.stabilizeFeet;
        }

        public override string GetTooltip()
        {
            return @"stabilizeFeet

Automatic stabilization of feet during transition and blending.

";
        }
    }
}
