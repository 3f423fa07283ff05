/*
 * Read-only node that exposes the speedMultiplier of an AnimatorStateInfo as a Single plug.
 * speedMultiplier_GetData is the only producer of the value, and each call reads the socket again.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Single ) })]
    [GlyphNode("Animation/AnimatorStateInfo/SpeedMultiplier",    functionSignature = "SpeedMultiplier_Get")]
    public class GlyphAnimatorStateInfoSpeedMultiplier_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The getter is named by string here, and the compiler does not check that string against
        // the method.
        [GlyphDataPlug(typeof( Single ), "speedMultiplier_GetData", true, "speedMultiplier", false, false)]
        public GlyphDataPlug speedMultiplierPlug;
        public object speedMultiplier_GetData() {
            // An inactive socket throws instead of supplying a default multiplier.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // The float is boxed into object. Overwriting _refTarget, a struct copy, has no effect
            // on the source.
            return _refTarget.speedMultiplier;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"speedMultiplier

The speed multiplier for this state.

";
        }
    }
}
