/*
 * Read-only node that exposes the nameHash of an AnimatorTransitionInfo through an Int32 plug.
 * nameHash_GetData reads the socket on every call and stores nothing but the last struct copy in
 * _refTarget.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorTransitionInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Int32 ) })]
    [GlyphNode("Animation/AnimatorTransitionInfo/NameHash",    functionSignature = "NameHash_Get")]
    public class GlyphAnimatorTransitionInfoNameHash_Get : GlyphNoOp {
        public UnityEngine.AnimatorTransitionInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorTransitionInfo ), true, "AnimatorTransitionInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The getter is named by string here, and the compiler does not verify that string.
        [GlyphDataPlug(typeof( Int32 ), "nameHash_GetData", true, "nameHash", false, false)]
        public GlyphDataPlug nameHashPlug;
        public object nameHash_GetData() {
            // An inactive socket throws rather than returning 0.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorTransitionInfo>();
            // The int is boxed into object.
            return _refTarget.nameHash;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"nameHash

The simplified name of the Transition.

";
        }
    }
}
