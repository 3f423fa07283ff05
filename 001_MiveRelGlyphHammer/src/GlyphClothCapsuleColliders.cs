/*
 * Graph node that replaces a Cloth's capsuleColliders array when it runs. Execute requires an
 * active Cloth socket and re-reads the array only when the array socket is active. It then assigns
 * the array to the Cloth and continues through the base GlyphOp execution.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(UnityEngine.CapsuleCollider))]
    [GlyphNode("Physics/Cloth/CapsuleColliders", 100, 100, functionSignature="CapsuleColliders_Set")]
    public class GlyphClothCapsuleColliders : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Array handed to the Cloth. Unlike the scalar nodes, its socket attribute names no
        /// backing field. When the socket is inactive, the field keeps whatever array it last held.
        /// </summary>
        public UnityEngine.CapsuleCollider[] local_capsuleColliders;

        [GlyphDataSocket(typeof(UnityEngine.CapsuleCollider[]), true, "capsuleColliders", isArrayConnector=true)]
        public GlyphDataSocket capsuleCollidersSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                if (capsuleCollidersSocket.isItemActive) { local_capsuleColliders = capsuleCollidersSocket.GetData<UnityEngine.CapsuleCollider[]>(); }
                _refTarget.capsuleColliders = local_capsuleColliders;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "capsuleColliders\r\n\r\nAn array of CapsuleColliders which this Cloth instance should collide with.\r\n\r\n";
        }
    }

}
