/*
 * Graph node that reads a Cloth's skinning coefficients onto a data plug, with no execution step.
 * The plug is declared with the element type ClothSkinningCoefficient and isArrayConnector, while
 * coefficients_GetData, which the attribute names by string, returns the full array.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(UnityEngine.ClothSkinningCoefficient))]
    [GlyphNode("Physics/Cloth/Coefficients", 100, 100, functionSignature="Coefficients_Get")]
    public class GlyphClothCoefficients_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.ClothSkinningCoefficient), "coefficients_GetData", true, "coefficients", isArrayConnector=true)]
        public GlyphDataPlug coefficientsPlug;
        /// <summary>
        /// Looks up the Cloth on each call and throws GlyphInvalidDataException when its socket is
        /// inactive.
        /// </summary>
        public System.Object coefficients_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.coefficients;
}
        public override string GetTooltip() {
            return "coefficients\r\n\r\nThe cloth skinning coefficients used to set up how the cloth interacts with the skinned mesh.\r\n\r\n";
        }
    }

}
