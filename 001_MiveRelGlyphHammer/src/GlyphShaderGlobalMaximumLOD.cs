/*
 * Graph node that writes Shader.globalMaximumLOD when it executes, taking the level from its
 * socket or from its stored field. Reading the level back is handled by the matching _Get node.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GlobalMaximumLOD", functionSignature = "GlobalMaximumLOD_Set")]
    [GlyphSupportsPlug(new[] { typeof(int) })]
    public class GlyphShaderGlobalMaximumLOD : GlyphOp
    {
        public int local_globalMaximumLOD;
        [GlyphDataSocket(typeof(int), true, "globalMaximumLOD", nameof(local_globalMaximumLOD), false, true)]
        public GlyphDataSocket globalMaximumLODSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // With an inactive socket the field keeps its previous value, zero by default, and
            // that value is still written, so every run overwrites the global LOD.
            if (globalMaximumLODSocket.isItemActive) { local_globalMaximumLOD = globalMaximumLODSocket.GetData<int>(); }
            Shader.globalMaximumLOD = local_globalMaximumLOD;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "globalMaximumLOD\r\n\r\n" +
                "Shader LOD level for all shaders.\r\n\r\n";
        }
    }


}
