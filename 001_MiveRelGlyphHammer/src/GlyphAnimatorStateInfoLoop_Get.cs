/*
 * Read-only node that exposes whether an AnimatorStateInfo loops, as a Boolean data plug.
 * loop_GetData is the only method that produces the value, and it re-reads the socket each time it
 * is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Boolean ) })]
    [GlyphNode("Animation/AnimatorStateInfo/Loop",    functionSignature = "Loop_Get")]
    public class GlyphAnimatorStateInfoLoop_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Boolean ), "loop_GetData", true, "loop", false, false)]
        public GlyphDataPlug loopPlug;
        // The attribute above names this method as a string, so a rename must be mirrored there.
        public object loop_GetData() {
            // An inactive socket throws GlyphInvalidDataException instead of returning false, so
            // false here means the state does not loop.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            return _refTarget.loop;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"loop

Is the state looping.

";
        }
    }
}
