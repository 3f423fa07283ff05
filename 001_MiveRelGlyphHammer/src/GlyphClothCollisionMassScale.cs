/*
 * Graph node that writes a float into a Cloth's collisionMassScale when it runs. Execute gets the
 * Cloth from the priority socket and refreshes the stored value only if the value socket is
 * active. It then assigns the value and returns the base GlyphOp execution result.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(System.Single))]
    [GlyphNode("Physics/Cloth/CollisionMassScale", 100, 100, functionSignature="CollisionMassScale_Set")]
    public class GlyphClothCollisionMassScale : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The socket attribute below names this field by string.
        /// </summary>
        public System.Single local_collisionMassScale;

        [GlyphDataSocket(typeof(System.Single), true, "collisionMassScale", "local_collisionMassScale")]
        public GlyphDataSocket collisionMassScaleSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                // If the socket is inactive, the last stored value is reused; for example, 0.2
                // read on an earlier run is applied again.
                if (collisionMassScaleSocket.isItemActive) { local_collisionMassScale = collisionMassScaleSocket.GetData<System.Single>(); }
                _refTarget.collisionMassScale = local_collisionMassScale;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "collisionMassScale\r\n\r\nHow much to increase mass of colliding particles.\r\n\r\n";
        }
    }

}
