/*
 * Changes the mode of a built-in shader type through GraphicsSettings.SetShaderMode. Execute
 * copies the type and the mode from their sockets while they are active, applies them, then passes
 * control to the base Execute. The GetShaderMode node can query the result afterwards.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Rendering.BuiltinShaderType), typeof(UnityEngine.Rendering.BuiltinShaderMode))]
    [GlyphNode("GraphicsSettings/SetShaderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetShaderMode (type, mode)")]
    public class GlyphGraphicsSettingsSetShaderMode : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // Each input is refreshed separately, so one new input can pair with the other's value
            // from an earlier run.
            if (typeSocket.isItemActive)
            {
                local_type = typeSocket.GetData<UnityEngine.Rendering.BuiltinShaderType>();
            }
            if (modeSocket.isItemActive)
            {
                local_mode = modeSocket.GetData<UnityEngine.Rendering.BuiltinShaderMode>();
            }
            // If neither socket has ever been active, both arguments are their enum's zero value.
            UnityEngine.Rendering.GraphicsSettings.SetShaderMode(local_type, local_mode);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void GraphicsSettings.SetShaderMode(BuiltinShaderType type, BuiltinShaderMode mode)

Set built-in shader mode.

typeBuilt-in shader type to change.
modeMode to use for built-in shader.
";
        }

        public UnityEngine.Rendering.BuiltinShaderType local_type;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderType), true, "type", "local_type", false, true, false)]
        public GlyphDataSocket typeSocket;

        public UnityEngine.Rendering.BuiltinShaderMode local_mode;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.BuiltinShaderMode), true, "mode", "local_mode", false, true, false)]
        public GlyphDataSocket modeSocket;

    }
}
