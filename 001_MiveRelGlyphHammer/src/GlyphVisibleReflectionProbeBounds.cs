/*
 * Reads and writes the bounds of a VisibleReflectionProbe from a node graph. The _Get node is data
 * only: its plug is served by bounds_GetData, which pulls the probe from the socket and returns
 * the property. The other node is an execution step. Execute pulls the probe, takes a Bounds from
 * its socket when that socket is active, assigns it and then calls base.Execute.
 * VisibleReflectionProbe is a struct, so the change lands on the node's own copy, which later
 * nodes reach only through the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Bounds))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/Bounds", 100, 100, functionSignature="Bounds_Get")]
    public class GlyphVisibleReflectionProbeBounds_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Bounds), "bounds_GetData", true, "bounds", false, false)]
        public GlyphDataPlug boundsPlug;

        public object bounds_GetData() {
            // With no active probe socket there is nothing to read. The read throws rather than
            // returning empty bounds.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Each read fetches the probe afresh. _refTarget only caches the last copy.
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            return this._refTarget.bounds;
        }
        public override string GetTooltip() {
            return "bounds\r\n\r\nProbe bounding box.\r\n\r\n";
        }
    }


    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), typeof(UnityEngine.Bounds))]
    [GlyphNode("VisibleReflectionProbe/Bounds", 100, 100, functionSignature="Bounds_Set")]
    public class GlyphVisibleReflectionProbeBounds : GlyphOp {

        /// <summary>
        /// This node's own copy of the probe struct. Execute replaces it on every run, and it stays
        /// default until the first run.
        /// </summary>
        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Hands out the copy that holds the new bounds. If read before any Execute, it returns a
        /// default VisibleReflectionProbe.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
        public GlyphDataPlug result;

        /// <summary>
        /// Kept between runs. With the bounds socket inactive, the previous Bounds is written
        /// again; before any value arrives, that is a zero-size box at the origin.
        /// </summary>
        public UnityEngine.Bounds local_bounds;
        [GlyphDataSocket(typeof(UnityEngine.Bounds), true, "bounds", null, false, true, false)]
        public GlyphDataSocket boundsSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            if (this.boundsSocket.isItemActive) {
                this.local_bounds = this.boundsSocket.GetData<UnityEngine.Bounds>();
            }
            // The assignment changes the copy in _refTarget, not the value held by whatever fed
            // the probe socket.
            this._refTarget.bounds = this.local_bounds;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "bounds\r\n\r\nProbe bounding box.\r\n\r\n";
        }
    }

}
