/*
 * Turns a particle collision event into its intersection point for a node graph. Reading the
 * intersection plug calls intersection_GetData, which fetches the event from the socket, caches it
 * in _refTarget and returns the point as a boxed Vector3.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphSupportsPlug(typeof(UnityEngine.ParticleCollisionEvent))]
    [GlyphNode("Particles/ParticleCollisionEvent/Intersection", 100, 100, functionSignature="Intersection_Get")]
    public class GlyphParticleCollisionEventIntersection_Get : GlyphNoOp {

        public UnityEngine.ParticleCollisionEvent _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ParticleCollisionEvent), true, "ParticleCollisionEvent", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "intersection_GetData", true, "intersection", false, false)]
        public GlyphDataPlug intersectionPlug;

        public object intersection_GetData() {
            // Without an active event there is no point to return, so the read throws instead of
            // yielding a zero vector.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.ParticleCollisionEvent>();
            // The Vector3 is boxed into object to fit the plug's getter signature. The plug
            // attribute records Vector3 as its real type.
            return this._refTarget.intersection;
        }
        public override string GetTooltip() {
            return "intersection\r\n\r\nIntersection point of the collision in world coordinates.\r\n\r\n";
        }
    }

}
