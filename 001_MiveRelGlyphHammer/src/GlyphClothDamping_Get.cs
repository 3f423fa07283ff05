/*
 * Graph node that exposes a Cloth's damping on a float plug, with no execution step. The plug
 * attribute names damping_GetData, which looks up the Cloth on each call.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(System.Single))]
    [GlyphNode("Physics/Cloth/Damping", 100, 100, functionSignature="Damping_Get")]
    public class GlyphClothDamping_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "damping_GetData", true, "damping")]
        public GlyphDataPlug dampingPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the Cloth socket is inactive.
        /// </summary>
        public System.Object damping_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.damping;
}
        public override string GetTooltip() {
            return "damping\r\n\r\nDamp cloth motion.\r\n\r\n";
        }
    }

}
