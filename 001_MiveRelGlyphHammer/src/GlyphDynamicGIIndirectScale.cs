/*
 * Writes DynamicGI.indirectScale from a float socket when the node executes, then continues with
 * base.Execute. With the socket inactive, the last value held in local_indirectScale is written.
 * That value is 0 before any active read, so the scale is then set to 0.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(float) })]
    [GlyphNode("DynamicGI/IndirectScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndirectScale_Set")]
    public class GlyphDynamicGIIndirectScale : GlyphOp {
        public float local_indirectScale;
        [GlyphDataSocketAttribute(typeof(float), true, "indirectScale", "local_indirectScale", false, true, false)]
        public GlyphDataSocket indirectScaleSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (indirectScaleSocket.isItemActive) {
                this.local_indirectScale = indirectScaleSocket.GetData<float>();
            }
            // This is a static setting, so the write affects the scene globally rather than this
            // node alone.
            DynamicGI.indirectScale = this.local_indirectScale;
            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return "indirectScale\r\n\r\nAllows for scaling the contribution coming from realtime & static  lightmaps.\r\n\r\n";
        }

    }
}
