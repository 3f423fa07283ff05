/*
 * Graph node that assigns Shader.globalRenderPipeline when it executes. The string comes from the
 * socket when it has an active item, otherwise from the stored field, and the assignment happens
 * on every run either way.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GlobalRenderPipeline", functionSignature = "GlobalRenderPipeline_Set")]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderGlobalRenderPipeline : GlyphOp
    {
        public string local_globalRenderPipeline;
        [GlyphDataSocket(typeof(string), true, "globalRenderPipeline", nameof(local_globalRenderPipeline), false, true)]
        public GlyphDataSocket globalRenderPipelineSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // If the socket has never been active, local_globalRenderPipeline is still null and
            // null is assigned to the property.
            if (globalRenderPipelineSocket.isItemActive) { local_globalRenderPipeline = globalRenderPipelineSocket.GetData<string>(); }
            Shader.globalRenderPipeline = local_globalRenderPipeline;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "globalRenderPipeline\r\n\r\n" +
                "Render pipeline currently in use.\r\n\r\n";
        }
    }


}
