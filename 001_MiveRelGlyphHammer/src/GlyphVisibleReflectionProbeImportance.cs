/*
 * Provides graph nodes that get and set the importance of a VisibleReflectionProbe as an Int32.
 * importance_GetData backs the _Get node's plug: it fetches the probe from its socket and returns
 * importance boxed. The setter is an execution step. Its Execute fetches the probe, reads a new
 * int from the importance socket when that socket is active, writes it to its copy of the probe
 * struct and then calls base.Execute. The modified copy reaches later nodes only through the
 * result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/Importance", 100, 100, functionSignature="Importance_Get")]
    public class GlyphVisibleReflectionProbeImportance_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Int32), "importance_GetData", true, "importance", false, false)]
        public GlyphDataPlug importancePlug;

        public object importance_GetData() {
            // An inactive probe socket makes the read throw rather than report an importance of 0.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // The int is returned exactly as stored on the probe.
            return this._refTarget.importance;
        }
        public override string GetTooltip() {
            return "importance\r\n\r\nProbe importance.\r\n\r\n";
        }
    }


    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), typeof(System.Int32))]
    [GlyphNode("VisibleReflectionProbe/Importance", 100, 100, functionSignature="Importance_Set")]
    public class GlyphVisibleReflectionProbeImportance : GlyphOp {

        /// <summary>
        /// Copy of the probe taken on the latest Execute. It receives the new importance.
        /// </summary>
        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the updated copy. If called before any run, it returns a default probe.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
        public GlyphDataPlug result;

        /// <summary>
        /// Keeps its value between runs. If the socket is inactive it is reused: 0 before any
        /// input, or for example 3 after a run that received 3.
        /// </summary>
        public System.Int32 local_importance;
        [GlyphDataSocket(typeof(System.Int32), true, "importance", "local_importance", false, true, false)]
        public GlyphDataSocket importanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // An inactive socket leaves the stored importance in place.
            if (this.importanceSocket.isItemActive) {
                this.local_importance = this.importanceSocket.GetData<System.Int32>();
            }
            // No clamping is done, so negative or large values are written as given.
            this._refTarget.importance = this.local_importance;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "importance\r\n\r\nProbe importance.\r\n\r\n";
        }
    }

}
