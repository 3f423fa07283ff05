/*
 * Supplies the surface normal of a particle collision event as graph data. The normal plug's
 * attribute names normal_GetData, which checks the event socket, copies the event into _refTarget
 * and returns its normal.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphSupportsPlug(typeof(UnityEngine.ParticleCollisionEvent))]
    [GlyphNode("Particles/ParticleCollisionEvent/Normal", 100, 100, functionSignature="Normal_Get")]
    public class GlyphParticleCollisionEventNormal_Get : GlyphNoOp {

        public UnityEngine.ParticleCollisionEvent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ParticleCollisionEvent), true, "ParticleCollisionEvent", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "normal_GetData", true, "normal", false, false)]
        public GlyphDataPlug normalPlug;

        public object normal_GetData() {
            // Reading the plug with the event socket inactive throws GlyphInvalidDataException. No
            // default normal is returned.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.ParticleCollisionEvent>();
            // The result is returned as is, without being normalised or otherwise changed here.
            return this._refTarget.normal;
        }
        public override string GetTooltip() {
            return "normal\r\n\r\nGeometry normal at the intersection point of the collision.\r\n\r\n";
        }
    }

}
