/*
 * Graph node with no Execute step that exposes the current Shader.globalMaximumLOD through a data
 * plug. The value is read live on each request.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GlobalMaximumLOD", functionSignature = "GlobalMaximumLOD_Get")]
    [GlyphSupportsSocket(new[] { typeof(int) })]
    public class GlyphShaderGlobalMaximumLOD_Get : GlyphNoOp
    {

        [GlyphDataPlug(typeof(int), "globalMaximumLOD_GetData", true, "globalMaximumLOD", false, false)]
        public GlyphDataPlug globalMaximumLODPlug;

        // Reads the static property at call time, so a change made by the setter node shows up on
        // the next read.
        public object globalMaximumLOD_GetData()
        {
            return Shader.globalMaximumLOD;
        }
        public override string GetTooltip()
        {
            return "globalMaximumLOD\r\n\r\n" +
                "Shader LOD level for all shaders.\r\n\r\n";
        }
    }


}
