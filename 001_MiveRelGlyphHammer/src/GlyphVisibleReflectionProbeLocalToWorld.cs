/*
 * Exposes a VisibleReflectionProbe's localToWorld matrix to a node graph for reading and writing.
 * Reading the _Get node's plug calls localToWorld_GetData, which fetches the probe and returns the
 * Matrix4x4 boxed. The setter's Execute fetches the probe and, when its socket is active, reads a
 * new matrix. It then assigns the matrix to its copy of the probe struct and moves on through
 * base.Execute. That copy is what the result plug returns to later nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Matrix4x4))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/LocalToWorld", 100, 100, functionSignature="LocalToWorld_Get")]
    public class GlyphVisibleReflectionProbeLocalToWorld_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Matrix4x4), "localToWorld_GetData", true, "localToWorld", false, false)]
        public GlyphDataPlug localToWorldPlug;

        public object localToWorld_GetData() {
            // Without an active probe socket, the read throws GlyphInvalidDataException.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // The matrix is returned as is; it is neither validated nor inverted here.
            return this._refTarget.localToWorld;
        }
        public override string GetTooltip() {
            return "localToWorld\r\n\r\nProbe transformation matrix.\r\n\r\n";
        }
    }


    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), typeof(UnityEngine.Matrix4x4))]
    [GlyphNode("VisibleReflectionProbe/LocalToWorld", 100, 100, functionSignature="LocalToWorld_Set")]
    public class GlyphVisibleReflectionProbeLocalToWorld : GlyphOp {

        /// <summary>
        /// The probe struct that Execute alters. Its localToWorld changes only in this copy.
        /// </summary>
        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Hands later nodes the copy holding the new matrix. Before the first run, it returns a
        /// default probe.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
        public GlyphDataPlug result;

        /// <summary>
        /// Retained between runs. If the socket is never active, this stays default(Matrix4x4),
        /// which is all zeros rather than identity, and that zero matrix is what gets written.
        /// </summary>
        public UnityEngine.Matrix4x4 local_localToWorld;
        [GlyphDataSocket(typeof(UnityEngine.Matrix4x4), true, "localToWorld", null, false, true, false)]
        public GlyphDataSocket localToWorldSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // Only an active socket replaces the stored matrix; otherwise the last one is reused.
            if (this.localToWorldSocket.isItemActive) {
                this.local_localToWorld = this.localToWorldSocket.GetData<UnityEngine.Matrix4x4>();
            }
            // The matrix is written unchecked, so a zero or non-invertible matrix goes through
            // unchanged.
            this._refTarget.localToWorld = this.local_localToWorld;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "localToWorld\r\n\r\nProbe transformation matrix.\r\n\r\n";
        }
    }

}
