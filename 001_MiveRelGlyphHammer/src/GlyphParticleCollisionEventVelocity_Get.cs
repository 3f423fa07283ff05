/*
 * Outputs the incident velocity of a particle collision event as graph data. velocity_GetData runs
 * whenever the velocity plug is read: it fetches the event through the socket, keeps a copy in
 * _refTarget and returns the velocity boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphSupportsPlug(typeof(UnityEngine.ParticleCollisionEvent))]
    [GlyphNode("Particles/ParticleCollisionEvent/Velocity", 100, 100, functionSignature="Velocity_Get")]
    public class GlyphParticleCollisionEventVelocity_Get : GlyphNoOp {

        public UnityEngine.ParticleCollisionEvent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ParticleCollisionEvent), true, "ParticleCollisionEvent", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "velocity_GetData", true, "velocity", false, false)]
        public GlyphDataPlug velocityPlug;

        public object velocity_GetData() {
            // Guards the read. An inactive event socket throws rather than returning Vector3.zero.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.ParticleCollisionEvent>();
            // The velocity is passed on unchanged; no scaling or direction change happens here.
            return this._refTarget.velocity;
        }
        public override string GetTooltip() {
            return "velocity\r\n\r\nIncident velocity at the intersection point of the collision.\r\n\r\n";
        }
    }

}
