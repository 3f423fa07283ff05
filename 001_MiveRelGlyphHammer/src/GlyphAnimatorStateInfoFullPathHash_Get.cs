/*
 * Read-only node that exposes the fullPathHash of an AnimatorStateInfo through an Int32 data plug.
 * There is no Execute override. The value is produced each time fullPathHash_GetData is called,
 * and each call reads the socket afresh.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Int32 ) })]
    [GlyphNode("Animation/AnimatorStateInfo/FullPathHash",    functionSignature = "FullPathHash_Get")]
    public class GlyphAnimatorStateInfoFullPathHash_Get : GlyphNoOp {

        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The attribute names the getter as a string, and the compiler does not check it, so it
        // must match the method name.
        [GlyphDataPlug(typeof( Int32 ), "fullPathHash_GetData", true, "fullPathHash", false, false)]
        public GlyphDataPlug fullPathHashPlug;
        public object fullPathHash_GetData() {
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            // AnimatorStateInfo is a struct, so _refTarget holds a copy taken at this call and is
            // overwritten on the next call.
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            return _refTarget.fullPathHash;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"fullPathHash

The full path hash for this state.

";
        }
    }
}
