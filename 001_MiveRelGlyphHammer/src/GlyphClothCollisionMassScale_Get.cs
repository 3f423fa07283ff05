/*
 * Graph node that exposes a Cloth's collisionMassScale on a float plug and has no execution step.
 * The plug attribute names collisionMassScale_GetData, which looks up the Cloth afresh each time
 * it is called.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth))]
    [GlyphSupportsSocket(typeof(System.Single))]
    [GlyphNode("Physics/Cloth/CollisionMassScale", 100, 100, functionSignature="CollisionMassScale_Get")]
    public class GlyphClothCollisionMassScale_Get : GlyphNoOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), "collisionMassScale_GetData", true, "collisionMassScale")]
        public GlyphDataPlug collisionMassScalePlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when no Cloth is connected; the float is returned
        /// boxed.
        /// </summary>
        public System.Object collisionMassScale_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
        return _refTarget.collisionMassScale;
}
        public override string GetTooltip() {
            return "collisionMassScale\r\n\r\nHow much to increase mass of colliding particles.\r\n\r\n";
        }
    }

}
