/*
 * Reads the static DynamicGI.updateThreshold for the graph through a float plug. It shares the
 * DynamicGI/UpdateThreshold path with the setter node and differs by its _Get signature.
 * updateThreshold_GetData reads the property fresh on each call and returns it boxed as object.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("DynamicGI/UpdateThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UpdateThreshold_Get")]
    public class GlyphDynamicGIUpdateThreshold_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(float), "updateThreshold_GetData", true, "updateThreshold")]
        public GlyphDataPlug updateThresholdPlug;
        public object updateThreshold_GetData() {
            return UnityEngine.DynamicGI.updateThreshold;
        }
        public override string GetTooltip() {
            return @"updateThreshold

Threshold for limiting updates of realtime GI. The unit of measurement is ""percentage intensity change"".

";
        }
    }
}
