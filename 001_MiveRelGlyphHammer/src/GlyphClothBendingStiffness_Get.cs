/*
 * Graph node that offers a Cloth's bendingStiffness on a float data plug and has no execution step
 * of its own. The plug attribute names bendingStiffness_GetData as a string, and that method looks
 * up the Cloth again on each call.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(System.Single))]
    [GlyphNode("Physics/Cloth/BendingStiffness", 100, 100, functionSignature="BendingStiffness_Get")]
    public class GlyphClothBendingStiffness_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "bendingStiffness_GetData", true, "bendingStiffness")]
        public GlyphDataPlug bendingStiffnessPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when no Cloth is connected; otherwise the float comes
        /// back boxed as object.
        /// </summary>
        public System.Object bendingStiffness_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.bendingStiffness;
}
        public override string GetTooltip() {
            return "bendingStiffness\r\n\r\nBending stiffness of the cloth.\r\n\r\n";
        }
    }

}
