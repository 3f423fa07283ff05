/*
 * Read-only node that exposes the tagHash of an AnimatorStateInfo through an Int32 plug.
 * tagHash_GetData reads the socket on every call. The value matches Animator.StringToHash of the
 * tag string, so compare it against hashes made that way.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Int32 ) })]
    [GlyphNode("Animation/AnimatorStateInfo/TagHash",    functionSignature = "TagHash_Get")]
    public class GlyphAnimatorStateInfoTagHash_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Int32 ), "tagHash_GetData", true, "tagHash", false, false)]
        public GlyphDataPlug tagHashPlug;
        public object tagHash_GetData() {
            // An inactive socket throws rather than yielding 0.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // The int is boxed into the object return.
            return _refTarget.tagHash;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"tagHash

The Tag of the State.

";
        }
    }
}
