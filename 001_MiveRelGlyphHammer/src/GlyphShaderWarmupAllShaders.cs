/*
 * Node with no data sockets that asks Unity to load all shaders through Shader.WarmupAllShaders,
 * then returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/WarmupAllShaders", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WarmupAllShaders ()" )]
    public class GlyphShaderWarmupAllShaders : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Runs on every Execute; nothing in this class limits it to one call.
            Shader.WarmupAllShaders();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.WarmupAllShaders()\r\n\r\nFully load all shaders to prevent future performance hiccups.\r\n\r\n";
        }
    }
}
