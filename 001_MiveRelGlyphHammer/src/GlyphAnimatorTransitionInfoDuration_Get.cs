/*
 * Read-only node that exposes the duration of an AnimatorTransitionInfo as a Single plug.
 * duration_GetData reads the socket each call. Whether the number is in seconds or normalized
 * depends on the transition's durationUnit.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Single ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/Duration",    functionSignature = "Duration_Get")]
    public class GlyphAnimatorTransitionInfoDuration_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Single ), "duration_GetData", true, "duration", false, false)]
        public GlyphDataPlug durationPlug;
        public object duration_GetData() {
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // The float is boxed into object.
            return _refTarget.duration;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"duration

Duration of the transition.

";
        }
    }
}
