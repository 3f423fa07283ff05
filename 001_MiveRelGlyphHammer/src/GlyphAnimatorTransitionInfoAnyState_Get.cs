/*
 * Read-only node that exposes whether an AnimatorTransitionInfo is an AnyState transition, as a
 * Boolean plug. anyState_GetData reads the socket on each call and keeps nothing between calls.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Boolean ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/AnyState",    functionSignature = "AnyState_Get")]
    public class GlyphAnimatorTransitionInfoAnyState_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Boolean ), "anyState_GetData", true, "anyState", false, false)]
        public GlyphDataPlug anyStatePlug;
        public object anyState_GetData() {
            // An inactive socket throws rather than returning false, so false is a real answer
            // from Unity.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            // AnimatorTransitionInfo is a struct, so _refTarget holds a copy and is replaced on
            // each call.
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            return _refTarget.anyState;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"anyState

Returns true if the transition is from an AnyState node, or from Animator.CrossFade().

";
        }
    }
}
