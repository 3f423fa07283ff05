/*
 * Graph node that writes a float into a Cloth's bendingStiffness when it runs. Execute gets the
 * Cloth from the priority socket and refreshes the stored value only if the value socket is
 * active. It then assigns that value and hands control to the base GlyphOp execution, which
 * returns the outgoing plugs.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(System.Single))]
    [GlyphNode("Physics/Cloth/BendingStiffness", 100, 100, functionSignature="BendingStiffness_Set")]
    public class GlyphClothBendingStiffness : GlyphOp {
        /// <summary>
        /// Holds the Cloth found on the latest Execute; it is overwritten on each run before use.
        /// </summary>
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public System.Single local_bendingStiffness;

        [GlyphDataSocket(typeof(System.Single), true, "bendingStiffness", "local_bendingStiffness")]
        public GlyphDataSocket bendingStiffnessSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                // With the socket inactive the field keeps its last value, so 0.5 read on an
                // earlier run would be written again.
                if (bendingStiffnessSocket.isItemActive) { local_bendingStiffness = bendingStiffnessSocket.GetData<System.Single>(); }
                _refTarget.bendingStiffness = local_bendingStiffness;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "bendingStiffness\r\n\r\nBending stiffness of the cloth.\r\n\r\n";
        }
    }

}
