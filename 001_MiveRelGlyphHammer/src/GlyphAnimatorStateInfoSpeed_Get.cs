/*
 * Read-only node that exposes the playback speed of an AnimatorStateInfo as a Single plug.
 * speed_GetData reads the socket fresh on each call and keeps no result between calls.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Single ) })]
    [GlyphNode("Animation/AnimatorStateInfo/Speed",    functionSignature = "Speed_Get")]
    public class GlyphAnimatorStateInfoSpeed_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Single ), "speed_GetData", true, "speed", false, false)]
        public GlyphDataPlug speedPlug;
        public object speed_GetData() {
            // An inactive socket throws, so callers never receive a default speed of zero from a
            // disconnected input.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // The float is boxed into the object return.
            return _refTarget.speed;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"speed

The playback speed of the animation. 1 is the normal playback speed.

";
        }
    }
}
