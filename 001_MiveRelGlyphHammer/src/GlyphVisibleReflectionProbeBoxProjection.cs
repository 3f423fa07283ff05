/*
 * Gives a node graph read and write access to a VisibleReflectionProbe's boxProjection, which is
 * held as an Int32. Reading the _Get node's plug calls boxProjection_GetData, which fetches the
 * probe and returns the int boxed. Executing the setter fetches the probe, takes a new int when
 * its socket is active, and stores it on the node's copy of the probe struct. It then continues
 * through base.Execute, and later nodes see the modified copy through the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/BoxProjection", 100, 100, functionSignature="BoxProjection_Get")]
    public class GlyphVisibleReflectionProbeBoxProjection_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Int32), "boxProjection_GetData", true, "boxProjection", false, false)]
        public GlyphDataPlug boxProjectionPlug;

        public object boxProjection_GetData() {
            // An inactive probe socket ends the read with GlyphInvalidDataException.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // The Int32 is returned as stored. No conversion to a bool is done here.
            return this._refTarget.boxProjection;
        }
        public override string GetTooltip() {
            return "boxProjection\r\n\r\nShould probe use box projection.\r\n\r\n";
        }
    }


    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), typeof(System.Int32))]
    [GlyphNode("VisibleReflectionProbe/BoxProjection", 100, 100, functionSignature="BoxProjection_Set")]
    public class GlyphVisibleReflectionProbeBoxProjection : GlyphOp {

        /// <summary>
        /// Copy of the probe that Execute modifies. Being a struct, it is independent of the
        /// socket's source once fetched.
        /// </summary>
        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the probe copy after the most recent Execute, or a default probe if none has run
        /// yet.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
        public GlyphDataPlug result;

        /// <summary>
        /// Starts at 0 and keeps the last value read. For example, a run fed 1 followed by a run
        /// with the socket inactive writes 1 both times.
        /// </summary>
        public System.Int32 local_boxProjection;
        [GlyphDataSocket(typeof(System.Int32), true, "boxProjection", "local_boxProjection", false, true, false)]
        public GlyphDataSocket boxProjectionSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // When the socket is inactive, the previous int is kept rather than reset.
            if (this.boxProjectionSocket.isItemActive) {
                this.local_boxProjection = this.boxProjectionSocket.GetData<System.Int32>();
            }
            // Any Int32 is written without a range check, so a value such as 5 passes through
            // unchanged.
            this._refTarget.boxProjection = this.local_boxProjection;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "boxProjection\r\n\r\nShould probe use box projection.\r\n\r\n";
        }
    }

}
