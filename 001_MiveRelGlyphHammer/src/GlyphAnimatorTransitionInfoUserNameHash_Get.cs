/*
 * Read-only node that exposes the userNameHash of an AnimatorTransitionInfo through an Int32 plug.
 * userNameHash_GetData re-reads the socket on every call. This hash comes from the user-specified
 * name, unlike nameHash, so the two can differ for the same transition.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Int32 ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/UserNameHash",    functionSignature = "UserNameHash_Get")]
    public class GlyphAnimatorTransitionInfoUserNameHash_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Int32 ), "userNameHash_GetData", true, "userNameHash", false, false)]
        public GlyphDataPlug userNameHashPlug;
        public object userNameHash_GetData() {
            // An inactive socket throws instead of returning 0.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // The int is boxed into the object return. _refTarget keeps only this call's struct
            // copy.
            return _refTarget.userNameHash;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"userNameHash

The user-specified name of the Transition.

";
        }
    }
}
