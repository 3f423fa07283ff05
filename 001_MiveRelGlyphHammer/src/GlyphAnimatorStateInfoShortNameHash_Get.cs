/*
 * Read-only node that exposes the shortNameHash of an AnimatorStateInfo through an Int32 plug.
 * shortNameHash_GetData re-reads the socket on every call. The value matches Animator.StringToHash
 * of the bare state name, such as "Run", not the layer-qualified path that fullPathHash is built
 * from.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Int32 ) })]
    [GlyphNode("Animation/AnimatorStateInfo/ShortNameHash",    functionSignature = "ShortNameHash_Get")]
    public class GlyphAnimatorStateInfoShortNameHash_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Int32 ), "shortNameHash_GetData", true, "shortNameHash", false, false)]
        public GlyphDataPlug shortNameHashPlug;
        public object shortNameHash_GetData() {
            // An inactive socket throws rather than returning 0, so a zero result is a real hash
            // value.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // The int is boxed into the object return.
            return _refTarget.shortNameHash;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"shortNameHash

The hash is generated using Animator::StringToHash. The string to pass doest not include the parent layer's name.

";
        }
    }
}
