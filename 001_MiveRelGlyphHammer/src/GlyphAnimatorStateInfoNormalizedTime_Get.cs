/*
 * Read-only node that exposes the normalizedTime of an AnimatorStateInfo as a Single plug.
 * normalizedTime_GetData reads the socket on each call, with no caching between calls.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Single ) })]
    [GlyphNode("Animation/AnimatorStateInfo/NormalizedTime",    functionSignature = "NormalizedTime_Get")]
    public class GlyphAnimatorStateInfoNormalizedTime_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Single ), "normalizedTime_GetData", true, "normalizedTime", false, false)]
        public GlyphDataPlug normalizedTimePlug;
        public object normalizedTime_GetData() {
            // An inactive socket throws, so there is no default time of zero.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // For a looping state the integer part counts completed loops and the fraction is
            // progress through the current one. For example, 2.25 means two loops done and a
            // quarter into the third.
            return _refTarget.normalizedTime;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"normalizedTime

Normalized time of the State.

";
        }
    }
}
