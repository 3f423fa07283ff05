/*
 * Queries GraphicsSettings for the mode of a built-in shader type and exposes the answer on a data
 * plug. Execute refreshes the type from its socket when active, stores the returned
 * BuiltinShaderMode in retValue, and continues through the base Execute. The plug reads that value
 * back through ResultGetData.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.BuiltinShaderType))]
    [GlyphSupportsSocket(typeof(UnityEngine.Rendering.BuiltinShaderMode))]
    [GlyphNode("GraphicsSettings/GetShaderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetShaderMode (type)")]
    public class GlyphGraphicsSettingsGetShaderMode : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (typeSocket.isItemActive)
            {
                local_type = typeSocket.GetData<UnityEngine.Rendering.BuiltinShaderType>();
            }
            // The query runs on every Execute, so retValue follows any mode change made between
            // runs.
            retValue = UnityEngine.Rendering.GraphicsSettings.GetShaderMode(local_type);
            return base.Execute(addl);
        }

        /// <summary>
        /// Boxes the enum stored by the last Execute. Before any Execute it boxes the enum's zero
        /// value.
        /// </summary>
        public System.Object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"BuiltinShaderMode GraphicsSettings.GetShaderMode(BuiltinShaderType type)

Get built-in shader mode.

typeBuilt-in shader type to query.
Mode used for built-in shader.
";
        }

        public UnityEngine.Rendering.BuiltinShaderType local_type;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderType), true, "type", "local_type", false, true, false)]
        public GlyphDataSocket typeSocket;

        /// <summary>
        /// Written only by Execute, so it stays stale until the node runs again.
        /// </summary>
        public UnityEngine.Rendering.BuiltinShaderMode retValue;
        [GlyphDataPlug(typeof(UnityEngine.Rendering.BuiltinShaderMode), "ResultGetData", true, "BuiltinShaderMode", false, false)]
        public GlyphDataPlug result;

    }
}
