/*
 * Outputs the current DynamicGI.indirectScale float, read each time the getter runs, so it
 * reflects any writes made between reads.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNode("DynamicGI/IndirectScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndirectScale_Get")]
    public class GlyphDynamicGIIndirectScale_Get : GlyphNoOp {
        // The string links the plug to indirectScale_GetData by method name.
        [GlyphDataPlugAttribute(typeof(float), "indirectScale_GetData", true, "indirectScale", false, false)]
        public GlyphDataPlug indirectScalePlug;

        public object indirectScale_GetData () {
            return DynamicGI.indirectScale;
        }

        public override string GetTooltip () {
            return "indirectScale\r\n\r\nAllows for scaling the contribution coming from realtime & static  lightmaps.\r\n\r\n";
        }

    }
}
