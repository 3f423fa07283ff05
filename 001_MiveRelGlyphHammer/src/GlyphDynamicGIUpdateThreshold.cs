/*
 * Sets the static DynamicGI.updateThreshold, measured as percentage intensity change, when the
 * node executes. The value comes from the socket if it reports an active item, else from
 * local_updateThreshold. It is written to the property before base.Execute runs. The float is
 * neither scaled nor clamped here, so Unity receives it exactly as supplied.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("DynamicGI/UpdateThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UpdateThreshold_Set")]
    public class GlyphDynamicGIUpdateThreshold : GlyphOp {
        public float local_updateThreshold;
        [GlyphDataSocketAttribute(typeof(float), true, "updateThreshold", "local_updateThreshold")]
        public GlyphDataSocket updateThresholdSocket;
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            if(updateThresholdSocket.isItemActive) {local_updateThreshold = updateThresholdSocket.GetData<float>();}
            UnityEngine.DynamicGI.updateThreshold = local_updateThreshold;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"updateThreshold

Threshold for limiting updates of realtime GI. The unit of measurement is ""percentage intensity change"".

";
        }
    }
}
