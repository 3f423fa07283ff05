/*
 * Graph node that exposes a Cloth's enableContinuousCollision on a bool plug and has no execution
 * step. The plug attribute names enableContinuousCollision_GetData, which looks up the Cloth each
 * time it is called.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("Physics/Cloth/EnableContinuousCollision", 100, 100, functionSignature="EnableContinuousCollision_Get")]
    public class GlyphClothEnableContinuousCollision_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Boolean), "enableContinuousCollision_GetData", true, "enableContinuousCollision")]
        public GlyphDataPlug enableContinuousCollisionPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when no Cloth is connected; the bool is returned boxed.
        /// </summary>
        public System.Object enableContinuousCollision_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.enableContinuousCollision;
}
        public override string GetTooltip() {
            return "enableContinuousCollision\r\n\r\nEnable continuous collision to improve collision stability.\r\n\r\n";
        }
    }

}
