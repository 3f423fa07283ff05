/*
 * Hands out the collision module of a ParticleSystem as graph data. Reading the collision plug
 * calls collision_GetData, which takes the system from its socket, stores it in _refTarget and
 * returns its collision property boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.ParticleSystem.CollisionModule))]
    [GlyphSupportsPlug(typeof(UnityEngine.ParticleSystem))]
    [GlyphNode("Particles/ParticleSystem/Collision", 100, 100, functionSignature="Collision_Get")]
    public class GlyphParticleSystemCollision_Get : GlyphNoOp {

        public UnityEngine.ParticleSystem _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.ParticleSystem.CollisionModule), "collision_GetData", true, "collision", false, false)]
        public GlyphDataPlug collisionPlug;

        public object collision_GetData() {
            // An inactive ParticleSystem socket throws GlyphInvalidDataException rather than
            // returning an empty module.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            // CollisionModule is a struct, so it is boxed here. Unity's module structs point back
            // at their system, so changes made through it act on this ParticleSystem.
            return this._refTarget.collision;
        }
        public override string GetTooltip() {
            return "collision\r\n\r\nAccess the particle system collision module.\r\n\r\n";
        }
    }

}
