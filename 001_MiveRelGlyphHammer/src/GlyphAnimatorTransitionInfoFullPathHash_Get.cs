/*
 * Read-only node that exposes the fullPathHash of an AnimatorTransitionInfo through an Int32 plug.
 * fullPathHash_GetData re-reads the socket on every call and keeps no cache.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Int32 ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/FullPathHash",    functionSignature = "FullPathHash_Get")]
    public class GlyphAnimatorTransitionInfoFullPathHash_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The getter is referenced by string, so the attribute and method name must stay
        // identical.
        [GlyphDataPlug(typeof( Int32 ), "fullPathHash_GetData", true, "fullPathHash", false, false)]
        public GlyphDataPlug fullPathHashPlug;
        public object fullPathHash_GetData() {
            // An inactive socket throws rather than returning 0.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // The int is boxed into the object return.
            return _refTarget.fullPathHash;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"fullPathHash

The hash name of the Transition.

";
        }
    }
}
