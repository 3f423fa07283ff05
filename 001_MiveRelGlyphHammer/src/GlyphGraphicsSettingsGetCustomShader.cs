/*
 * Looks up the shader that GraphicsSettings uses in place of a built-in shader type and offers it
 * on a data plug. Execute reads the type while its socket is active, stores the query result in
 * retValue, then runs the base Execute. ResultGetData, which the plug attribute names, returns
 * that stored value.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.BuiltinShaderType))]
    [GlyphSupportsSocket(typeof(UnityEngine.Shader))]
    [GlyphNode("GraphicsSettings/GetCustomShader", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetCustomShader (type)")]
    public class GlyphGraphicsSettingsGetCustomShader : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (typeSocket.isItemActive)
            {
                local_type = typeSocket.GetData<UnityEngine.Rendering.BuiltinShaderType>();
            }
            // The type comes from the field, so an inactive socket repeats the query for the type
            // from an earlier run.
            retValue = UnityEngine.Rendering.GraphicsSettings.GetCustomShader(local_type);
            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the result of the most recent Execute rather than a fresh query. Before any
        /// Execute it returns null.
        /// </summary>
        public System.Object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Shader GraphicsSettings.GetCustomShader(BuiltinShaderType type)

Get custom shader used instead of a built-in shader.

typeBuilt-in shader type to query custom shader for.
The shader used.
";
        }

        public UnityEngine.Rendering.BuiltinShaderType local_type;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderType), true, "type", "local_type", false, true, false)]
        public GlyphDataSocket typeSocket;

        /// <summary>
        /// Carries the result from Execute to ResultGetData.
        /// </summary>
        public UnityEngine.Shader retValue;
        [GlyphDataPlug(typeof(UnityEngine.Shader), "ResultGetData", true, "Shader", false, false)]
        public GlyphDataPlug result;

    }
}
