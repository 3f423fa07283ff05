/*
 * Read-only node that exposes the normalizedTime of an AnimatorTransitionInfo as a Single plug.
 * normalizedTime_GetData reads the socket fresh on each call. The value is the completed fraction
 * of the transition, so 0.5 means halfway through the blend.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Single ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/NormalizedTime",    functionSignature = "NormalizedTime_Get")]
    public class GlyphAnimatorTransitionInfoNormalizedTime_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Single ), "normalizedTime_GetData", true, "normalizedTime", false, false)]
        public GlyphDataPlug normalizedTimePlug;
        public object normalizedTime_GetData() {
            // An inactive socket throws, so there is no default time of zero for a disconnected
            // input.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // The float is boxed into the object return.
            return _refTarget.normalizedTime;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"normalizedTime

Normalized time of the Transition.

";
        }
    }
}
