/*
 * Lets a node graph read and set the projection center of a VisibleReflectionProbe. center_GetData
 * serves the _Get node's plug by fetching the probe from its socket and returning center. The
 * setter node's Execute fetches the probe and, when the center socket is active, reads a new
 * Vector3. It then assigns the vector to its copy of the probe struct before passing control on
 * through base.Execute. The result plug exposes that altered copy to nodes further along.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/Center", 100, 100, functionSignature="Center_Get")]
    public class GlyphVisibleReflectionProbeCenter_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "center_GetData", true, "center", false, false)]
        public GlyphDataPlug centerPlug;

        public object center_GetData() {
            // Reading without an active probe socket throws instead of giving a zero center.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // The Vector3 is boxed into object to suit the plug's untyped getter.
            return this._refTarget.center;
        }
        public override string GetTooltip() {
            return "center\r\n\r\nProbe projection center.\r\n\r\n";
        }
    }


    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), typeof(UnityEngine.Vector3))]
    [GlyphNode("VisibleReflectionProbe/Center", 100, 100, functionSignature="Center_Set")]
    public class GlyphVisibleReflectionProbeCenter : GlyphOp {

        /// <summary>
        /// Holds the probe struct fetched on the latest run. The new center is written into this
        /// copy.
        /// </summary>
        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Gives later nodes the copy with the new center. Before the first Execute, it returns a
        /// default probe.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
        public GlyphDataPlug result;

        /// <summary>
        /// Retained between runs. If the center socket is inactive, the last center is reused;
        /// before any value arrives, that is (0, 0, 0).
        /// </summary>
        public UnityEngine.Vector3 local_center;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "center", "local_center", false, true, false)]
        public GlyphDataSocket centerSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // Only an active socket updates local_center. Otherwise the stored vector carries
            // over.
            if (this.centerSocket.isItemActive) {
                this.local_center = this.centerSocket.GetData<UnityEngine.Vector3>();
            }
            // The write affects the node's copy in _refTarget. The probe value upstream is left
            // untouched.
            this._refTarget.center = this.local_center;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "center\r\n\r\nProbe projection center.\r\n\r\n";
        }
    }

}
