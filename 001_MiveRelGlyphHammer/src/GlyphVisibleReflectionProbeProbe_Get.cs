/*
 * Reads the ReflectionProbe component behind a VisibleReflectionProbe and offers it as graph data.
 * Reading the probe plug calls probe_GetData, which checks the socket, fetches the probe struct
 * into _refTarget and returns its probe property. Nothing happens when the node is executed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.ReflectionProbe))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/Probe", 100, 100, functionSignature="Probe_Get")]
    public class GlyphVisibleReflectionProbeProbe_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.ReflectionProbe), "probe_GetData", true, "probe", false, false)]
        public GlyphDataPlug probePlug;

        public object probe_GetData() {
            // An inactive socket throws, so the plug never yields a component from an absent
            // probe.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // ReflectionProbe is a class, so this returns a reference to the component itself
            // rather than a copy.
            return this._refTarget.probe;
        }
        public override string GetTooltip() {
            return "probe\r\n\r\nAccessor to ReflectionProbe component.\r\n\r\n";
        }
    }

}
