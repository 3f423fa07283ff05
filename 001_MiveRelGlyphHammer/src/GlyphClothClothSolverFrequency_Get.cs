/*
 * Graph node that exposes a Cloth's clothSolverFrequency as a float plug and has no execution
 * step. The plug attribute names clothSolverFrequency_GetData, and that method looks up the Cloth
 * each time it is called.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(System.Single))]
    [GlyphNode("Physics/Cloth/ClothSolverFrequency", 100, 100, functionSignature="ClothSolverFrequency_Get")]
    public class GlyphClothClothSolverFrequency_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "clothSolverFrequency_GetData", true, "clothSolverFrequency")]
        public GlyphDataPlug clothSolverFrequencyPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the Cloth socket is inactive; the float is
        /// returned boxed.
        /// </summary>
        public System.Object clothSolverFrequency_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.clothSolverFrequency;
}
        public override string GetTooltip() {
            return "clothSolverFrequency\r\n\r\nNumber of cloth solver iterations per second.\r\n\r\n";
        }
    }

}
