/*
 * Reads and overwrites the hdr decoding data of a VisibleReflectionProbe within a node graph. For
 * the _Get node, reading the hdr plug calls hdr_GetData, which fetches the probe and returns hdr
 * as a boxed Vector4. The setter's Execute fetches the probe and, if the hdr socket is active,
 * reads a new Vector4. It then assigns the vector to its copy of the probe struct and continues
 * through base.Execute. Other nodes read the changed copy from the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Vector4))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/Hdr", 100, 100, functionSignature="Hdr_Get")]
    public class GlyphVisibleReflectionProbeHdr_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Vector4), "hdr_GetData", true, "hdr", false, false)]
        public GlyphDataPlug hdrPlug;

        public object hdr_GetData() {
            // A missing probe input is an error: the read throws GlyphInvalidDataException.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // The Vector4 is passed through unchanged; no decoding happens here.
            return this._refTarget.hdr;
        }
        public override string GetTooltip() {
            return "hdr\r\n\r\nShader data for probe HDR texture decoding.\r\n\r\n";
        }
    }


    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), typeof(UnityEngine.Vector4))]
    [GlyphNode("VisibleReflectionProbe/Hdr", 100, 100, functionSignature="Hdr_Set")]
    public class GlyphVisibleReflectionProbeHdr : GlyphOp {

        /// <summary>
        /// The probe struct fetched by Execute. hdr is set on this copy, not on the source.
        /// </summary>
        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Exposes the probe copy with its new hdr. Before any Execute, this is a default probe.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), "ResultGetData", true, "VisibleReflectionProbe")]
        public GlyphDataPlug result;

        /// <summary>
        /// Persists across runs. With the hdr socket inactive, the last Vector4 is written again;
        /// before any value, that is (0, 0, 0, 0).
        /// </summary>
        public UnityEngine.Vector4 local_hdr;
        [GlyphDataSocket(typeof(UnityEngine.Vector4), true, "hdr", null, false, true, false)]
        public GlyphDataSocket hdrSocket;

        public override GlyphExecutionPlug[] Execute(object addl=null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // Only when the socket is active does a new Vector4 replace the stored one.
            if (this.hdrSocket.isItemActive) {
                this.local_hdr = this.hdrSocket.GetData<UnityEngine.Vector4>();
            }
            // The vector is written as is, with no check on its components.
            this._refTarget.hdr = this.local_hdr;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return "hdr\r\n\r\nShader data for probe HDR texture decoding.\r\n\r\n";
        }
    }

}
