/*
 * Replaces a built-in shader type with a custom shader through GraphicsSettings.SetCustomShader.
 * Execute copies the type and the shader from their sockets when active, applies both, and
 * continues through the base Execute. The node produces no output plug, and the GetCustomShader
 * node can read the mapping back.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.BuiltinShaderType), typeof(UnityEngine.Shader))]
    [GlyphNode("GraphicsSettings/SetCustomShader", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetCustomShader (type, shader)")]
    public class GlyphGraphicsSettingsSetCustomShader : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (typeSocket.isItemActive)
            {
                local_type = typeSocket.GetData<UnityEngine.Rendering.BuiltinShaderType>();
            }
            if (shaderSocket.isItemActive)
            {
                // Shader is a reference type, so local_shader stays null until the shader socket
                // has been active.
                local_shader = shaderSocket.GetData<UnityEngine.Shader>();
            }
            // Both values come from fields, so an inactive socket reuses the type or shader read
            // in an earlier run.
            UnityEngine.Rendering.GraphicsSettings.SetCustomShader(local_type, local_shader);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void GraphicsSettings.SetCustomShader(BuiltinShaderType type, Shader shader)

Set custom shader to use instead of a built-in shader.

typeBuilt-in shader type to set custom shader to.
shaderThe shader to use.
";
        }

        public UnityEngine.Rendering.BuiltinShaderType local_type;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderType), true, "type", "local_type", false, true, false)]
        public GlyphDataSocket typeSocket;

        public UnityEngine.Shader local_shader;
        [GlyphDataSocket(typeof(UnityEngine.Shader), true, "shader", null, false, true, false)]
        public GlyphDataSocket shaderSocket;

    }
}
