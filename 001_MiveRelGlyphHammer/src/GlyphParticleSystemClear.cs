/*
 * Clears a ParticleSystem as an execution step in a node graph. Execute first requires an active
 * target socket. It then takes withChildren from its socket if that socket is active, calls Clear,
 * and only after that hands control on through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsPlug(typeof(UnityEngine.ParticleSystem), typeof(System.Boolean))]
    [GlyphNode("Particles/ParticleSystem/Clear", 100, 100, functionSignature="Clear (withChildren)")]
    public class GlyphParticleSystemClear : GlyphOp {

        public UnityEngine.ParticleSystem _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystem), true, "ParticleSystem", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Persists between runs. When the withChildren socket is inactive, the last value read is
        /// reused; before any value arrives, it is false, so only this system is cleared.
        /// </summary>
        public System.Boolean local_withChildren;
        [GlyphDataSocket(typeof(System.Boolean), true, "withChildren", "local_withChildren", false, true, false)]
        public GlyphDataSocket withChildrenSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            // The target check comes before anything else, so an inactive socket throws before any
            // particles are removed.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            if (this.withChildrenSocket.isItemActive) {
                this.local_withChildren = this.withChildrenSocket.GetData<System.Boolean>();
            }
            // The clear completes before base.Execute is called, whose result is returned as this
            // node's outgoing execution plugs.
            this._refTarget.Clear(this.local_withChildren);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "Void ParticleSystem.Clear(Bool withChildren)\r\n\r\nRemove all particles in the particle system.\r\n\r\nwithChildrenClear all child particle systems as well.\r\n";
        }
    }

}
