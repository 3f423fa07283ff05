/*
 * Schedules an update of the realtime GI environment texture. The node takes no inputs and keeps
 * no state. Each execution calls DynamicGI.UpdateEnvironment once and then returns whatever
 * base.Execute returns.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("DynamicGI/UpdateEnvironment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="UpdateEnvironment ()")]
    public class GlyphDynamicGIUpdateEnvironment : GlyphOp {
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            UnityEngine.DynamicGI.UpdateEnvironment();
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"Void DynamicGI.UpdateEnvironment()

Schedules an update of the environment texture.

";
        }
    }
}
