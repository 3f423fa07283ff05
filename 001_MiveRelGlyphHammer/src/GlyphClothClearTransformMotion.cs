/*
 * Graph node that calls ClearTransformMotion on a connected Cloth when it runs. It has only the
 * Cloth socket, passes no arguments, and afterwards hands control to the base GlyphOp execution.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphNode("Physics/Cloth/ClearTransformMotion", 100, 100, functionSignature="ClearTransformMotion ()")]
    public class GlyphClothClearTransformMotion : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // An unconnected Cloth socket stops the run with GlyphInvalidDataException before any
            // call is made.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
            _refTarget.ClearTransformMotion();
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "Void Cloth.ClearTransformMotion()\r\n\r\nClear the pending transform changes from affecting the cloth simulation.\r\n\r\n";
        }
    }

}
