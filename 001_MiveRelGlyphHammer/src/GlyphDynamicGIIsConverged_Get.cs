/*
 * Outputs DynamicGI.isConverged as a bool, queried fresh on each getter call. The node has no
 * inputs and no execution step.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNode("DynamicGI/IsConverged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsConverged_Get")]
    public class GlyphDynamicGIIsConverged_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(bool), "isConverged_GetData", true, "isConverged", false, false)]
        public GlyphDataPlug isConvergedPlug;

        // The bool is boxed to object for the plug, which declares its type as bool.
        public object isConverged_GetData () {
            return DynamicGI.isConverged;
        }

        public override string GetTooltip () {
            return "isConverged\r\n\r\nIs precomputed realtime Global Illumination output converged?\r\n\r\n";
        }

    }
}
