/*
 * Read-only node that exposes the length of an AnimatorStateInfo as a Single through a data plug.
 * There is no Execute override. length_GetData reads the socket and the state on every call.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof( UnityEngine.AnimatorStateInfo ) })]
    [GlyphSupportsSocket(new[] { typeof( Single ) })]
    [GlyphNode("Animation/AnimatorStateInfo/Length",    functionSignature = "Length_Get")]
    public class GlyphAnimatorStateInfoLength_Get : GlyphNoOp {
        public UnityEngine.AnimatorStateInfo _refTarget;
        [GlyphDataSocket(typeof( UnityEngine.AnimatorStateInfo ), true, "AnimatorStateInfo", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof( Single ), "length_GetData", true, "length", false, false)]
        public GlyphDataPlug lengthPlug;
        public object length_GetData() {
            // An inactive socket throws rather than yielding a default length of zero, so a
            // disconnected input fails at read time.
            if ( !_refTargetSocket.isItemActive ) { throw new GlyphInvalidDataException( _refTargetSocket ); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorStateInfo>();
            // The float is boxed into the object return. The plug attribute declares it as Single.
            return _refTarget.length;
        }


        // Tooltip
        public override string GetTooltip() {
            return @"length

Current duration of the state.

";
        }
    }
}
