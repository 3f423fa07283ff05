/*
 * Read-only node that exposes the DurationUnit of an AnimatorTransitionInfo through a plug typed
 * with that enum. durationUnit_GetData re-reads the socket on every call. The value tells how to
 * read the duration node's number: seconds for Fixed, a fraction of the source state for
 * Normalized.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( UnityEngine.DurationUnit ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/DurationUnit",    functionSignature = "DurationUnit_Get")]
    public class GlyphAnimatorTransitionInfoDurationUnit_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( UnityEngine.DurationUnit ), "durationUnit_GetData", true, "durationUnit", false, false)]
        public GlyphDataPlug durationUnitPlug;
        public object durationUnit_GetData() {
            // An inactive socket throws instead of returning the enum's default member.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // The enum is boxed into the object return.
            return _refTarget.durationUnit;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"durationUnit

The unit of the transition duration.

";
        }
    }
}
