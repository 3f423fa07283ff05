/*
 * Writes the static DynamicGI.synchronousMode flag when the node executes. The value comes from
 * the socket if it reports an active item, else from local_synchronousMode, which the socket
 * attribute also names. Because the property is static, the setting stays in effect after this
 * node finishes until something writes it again.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(bool)})]
    [GlyphNodeAttribute("DynamicGI/SynchronousMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SynchronousMode_Set")]
    public class GlyphDynamicGISynchronousMode : GlyphOp {
        public bool local_synchronousMode;
        [GlyphDataSocketAttribute(typeof(bool), true, "synchronousMode", "local_synchronousMode")]
        public GlyphDataSocket synchronousModeSocket;
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            if(synchronousModeSocket.isItemActive) {local_synchronousMode = synchronousModeSocket.GetData<bool>();}
            UnityEngine.DynamicGI.synchronousMode = local_synchronousMode;
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"synchronousMode

When enabled, new dynamic Global Illumination output is shown in each frame.

";
        }
    }
}
