/*
 * Graph node that reads a Cloth's capsuleColliders and offers them on a data plug, with no
 * execution step. The plug is declared with the element type CapsuleCollider plus
 * isArrayConnector. The method the attribute names by string, capsuleColliders_GetData, returns
 * the whole array.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(UnityEngine.CapsuleCollider))]
    [GlyphNode("Physics/Cloth/CapsuleColliders", 100, 100, functionSignature="CapsuleColliders_Get")]
    public class GlyphClothCapsuleColliders_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.CapsuleCollider), "capsuleColliders_GetData", true, "capsuleColliders", isArrayConnector=true)]
        public GlyphDataPlug capsuleCollidersPlug;
        /// <summary>
        /// Looks up the Cloth on every call and throws GlyphInvalidDataException if its socket is
        /// inactive.
        /// </summary>
        public System.Object capsuleColliders_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.capsuleColliders;
}
        public override string GetTooltip() {
            return "capsuleColliders\r\n\r\nAn array of CapsuleColliders which this Cloth instance should collide with.\r\n\r\n";
        }
    }

}
