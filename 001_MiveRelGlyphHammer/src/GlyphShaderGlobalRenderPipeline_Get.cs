/*
 * Graph node with no Execute step that exposes Shader.globalRenderPipeline through a data plug.
 * The string is read live on each request.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GlobalRenderPipeline", functionSignature = "GlobalRenderPipeline_Get")]
    [GlyphSupportsSocket(new[] { typeof(string) })]
    public class GlyphShaderGlobalRenderPipeline_Get : GlyphNoOp
    {

        [GlyphDataPlug(typeof(string), "globalRenderPipeline_GetData", true, "globalRenderPipeline", false, false)]
        public GlyphDataPlug globalRenderPipelinePlug;

        // No value is cached here, so the plug always reflects the latest assignment, including
        // one made by the setter node.
        public object globalRenderPipeline_GetData()
        {
            return Shader.globalRenderPipeline;
        }
        public override string GetTooltip()
        {
            return "globalRenderPipeline\r\n\r\n" +
                "Render pipeline currently in use.\r\n\r\n";
        }
    }


}
