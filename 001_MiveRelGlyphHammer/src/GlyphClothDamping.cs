/*
 * Graph node that sets a Cloth's damping from a float when it runs. Execute requires the Cloth
 * socket and takes a new value only from an active damping socket. It then writes the stored value
 * and continues through the base GlyphOp execution.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(System.Single))]
    [GlyphNode("Physics/Cloth/Damping", 100, 100, functionSignature="Damping_Set")]
    public class GlyphClothDamping : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public System.Single local_damping;

        [GlyphDataSocket(typeof(System.Single), true, "damping", "local_damping")]
        public GlyphDataSocket dampingSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                // Without an active socket, the field's previous value, such as 0.1 read on an
                // earlier run, is written unchanged.
                if (dampingSocket.isItemActive) { local_damping = dampingSocket.GetData<System.Single>(); }
                _refTarget.damping = local_damping;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "damping\r\n\r\nDamp cloth motion.\r\n\r\n";
        }
    }

}
