/*
 * Graph node that replaces a Cloth's skinning coefficients array when it runs. Execute requires an
 * active Cloth socket and re-reads the array only if the coefficients socket is active. It then
 * assigns the array to the Cloth and continues through the base GlyphOp execution.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(UnityEngine.ClothSkinningCoefficient))]
    [GlyphNode("Physics/Cloth/Coefficients", 100, 100, functionSignature="Coefficients_Set")]
    public class GlyphClothCoefficients : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Array assigned to the Cloth; its socket attribute names no backing field. When the
        /// socket is inactive, the field keeps the array it last held.
        /// </summary>
        public UnityEngine.ClothSkinningCoefficient[] local_coefficients;

        [GlyphDataSocket(typeof(UnityEngine.ClothSkinningCoefficient[]), true, "coefficients", isArrayConnector=true)]
        public GlyphDataSocket coefficientsSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                if (coefficientsSocket.isItemActive) { local_coefficients = coefficientsSocket.GetData<UnityEngine.ClothSkinningCoefficient[]>(); }
                _refTarget.coefficients = local_coefficients;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "coefficients\r\n\r\nThe cloth skinning coefficients used to set up how the cloth interacts with the skinned mesh.\r\n\r\n";
        }
    }

}
