/*
 * Graph node that switches a Cloth's enableContinuousCollision when it runs. Execute requires an
 * active Cloth socket and reads a new bool only from an active value socket. It then assigns the
 * stored bool to the Cloth and returns the base GlyphOp execution result.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(UnityEngine.Cloth), typeof(System.Boolean))]
    [GlyphNode("Physics/Cloth/EnableContinuousCollision", 100, 100, functionSignature="EnableContinuousCollision_Set")]
    public class GlyphClothEnableContinuousCollision : GlyphOp {
        public UnityEngine.Cloth _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Cloth), true, "Cloth", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The socket attribute below names this field by string. A field that has never been
        /// assigned holds false.
        /// </summary>
        public System.Boolean local_enableContinuousCollision;

        [GlyphDataSocket(typeof(System.Boolean), true, "enableContinuousCollision", "local_enableContinuousCollision")]
        public GlyphDataSocket enableContinuousCollisionSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.Cloth>();
                // When the socket is inactive, the bool from the last read stays, so true read
                // earlier keeps continuous collision on.
                if (enableContinuousCollisionSocket.isItemActive) { local_enableContinuousCollision = enableContinuousCollisionSocket.GetData<System.Boolean>(); }
                _refTarget.enableContinuousCollision = local_enableContinuousCollision;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "enableContinuousCollision\r\n\r\nEnable continuous collision to improve collision stability.\r\n\r\n";
        }
    }

}
