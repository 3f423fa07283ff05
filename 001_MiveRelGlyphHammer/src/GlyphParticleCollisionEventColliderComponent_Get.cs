/*
 * Exposes the collider struck in a particle collision event as a data output of a node graph. The
 * node does no work when executed. Its colliderComponent plug names colliderComponent_GetData in
 * its attribute, and that method pulls the event from the input socket and returns the event's
 * colliderComponent.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Component))]
    [GlyphSupportsPlug(typeof(UnityEngine.ParticleCollisionEvent))]
    [GlyphNode("Particles/ParticleCollisionEvent/ColliderComponent", 100, 100, functionSignature="ColliderComponent_Get")]
    public class GlyphParticleCollisionEventColliderComponent_Get : GlyphNoOp {

        public UnityEngine.ParticleCollisionEvent _refTarget;

        /// <summary>
        /// Input that carries the collision event. Every read of the plug goes through this socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.ParticleCollisionEvent), true, "ParticleCollisionEvent", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Component), "colliderComponent_GetData", true, "colliderComponent", false, false)]
        public GlyphDataPlug colliderComponentPlug;

        public object colliderComponent_GetData() {
            // An inactive event socket is treated as an error rather than producing null. The read
            // stops with GlyphInvalidDataException, which carries the socket.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // _refTarget is overwritten on every read, so it holds the last event seen, not one
            // fixed when the node is set up.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.ParticleCollisionEvent>();
            return this._refTarget.colliderComponent;
        }
        public override string GetTooltip() {
            return "colliderComponent\r\n\r\nThe Collider or Collider2D for the GameObject struck by the particles.\r\n\r\n";
        }
    }

}
