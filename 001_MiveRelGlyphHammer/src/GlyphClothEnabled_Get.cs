/*
 * Graph node that exposes whether a Cloth component is enabled on a bool plug, with no execution
 * step. The plug attribute names enabled_GetData, which looks up the Cloth on every call.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("Physics/Cloth/Enabled", 100, 100, functionSignature="Enabled_Get")]
    public class GlyphClothEnabled_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Boolean), "enabled_GetData", true, "enabled")]
        public GlyphDataPlug enabledPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the Cloth socket is inactive; the bool is returned
        /// boxed.
        /// </summary>
        public System.Object enabled_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.enabled;
}
        public override string GetTooltip() {
            return "enabled\r\n\r\nIs this cloth enabled?\r\n\r\n";
        }
    }

}
