/*
 * Chooses the fog mode for the scene. Execute takes a FogMode from an active socket or keeps the
 * field's value, writes it to RenderSettings, then calls the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogMode_Set")]
    [GlyphSupportsPlug(typeof(FogMode))]
    public class GlyphRenderSettingsFogMode : GlyphOp
    {
        public FogMode local_fogMode = default;

        [GlyphDataSocket(typeof(FogMode), true, "fogMode", "local_fogMode", false, true, false)]
        public GlyphDataSocket fogModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Only an active socket replaces the field, so the last received mode persists across
            // later runs that have no input.
            if (fogModeSocket.isItemActive) { local_fogMode = fogModeSocket.GetData<FogMode>(); }

            RenderSettings.fogMode = local_fogMode;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "fogMode\r\n\r\nFog mode to use.\r\n\r\n";
        }
    }
}
