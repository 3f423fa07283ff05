/*
 * Graph node that sets a Cloth's clothSolverFrequency from a float when it runs. Execute first
 * requires the priority Cloth socket. It then takes a new value from the frequency socket only if
 * that socket is active, writes the stored value to the Cloth, and returns the base GlyphOp
 * execution result.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(System.Single))]
    [GlyphNode("Physics/Cloth/ClothSolverFrequency", 100, 100, functionSignature="ClothSolverFrequency_Set")]
    public class GlyphClothClothSolverFrequency : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The socket attribute below refers to this field by its name as a string.
        /// </summary>
        public System.Single local_clothSolverFrequency;

        [GlyphDataSocket(typeof(System.Single), true, "clothSolverFrequency", "local_clothSolverFrequency")]
        public GlyphDataSocket clothSolverFrequencySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                // An inactive socket leaves the field unchanged, so a value such as 120 read on an
                // earlier run is written again.
                if (clothSolverFrequencySocket.isItemActive) { local_clothSolverFrequency = clothSolverFrequencySocket.GetData<System.Single>(); }
                _refTarget.clothSolverFrequency = local_clothSolverFrequency;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "clothSolverFrequency\r\n\r\nNumber of cloth solver iterations per second.\r\n\r\n";
        }
    }

}
