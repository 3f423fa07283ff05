/*
 * Writes the global GraphicsSettings.lightsUseColorTemperature flag from a boolean socket. The
 * node has no output plug. The field is refreshed only while the socket is active, but the
 * assignment runs on every Execute, so it rewrites the last value read, or false if none was read.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(System.Boolean))]
    [GlyphNode("GraphicsSettings/LightsUseColorTemperature", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LightsUseColorTemperature_Set")]
    public class GlyphGraphicsSettingsLightsUseColorTemperature : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (lightsUseColorTemperatureSocket.isItemActive)
            {
                local_lightsUseColorTemperature = lightsUseColorTemperatureSocket.GetData<System.Boolean>();
            }
            // This is a static property, so the value outlasts this node, and the _Get node for
            // the same setting reads it back.
            UnityEngine.Rendering.GraphicsSettings.lightsUseColorTemperature = local_lightsUseColorTemperature;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"lightsUseColorTemperature

Whether to use a Light's color temperature when calculating the final color of that Light.""

";
        }

        public System.Boolean local_lightsUseColorTemperature;
        [GlyphDataSocket(typeof(System.Boolean), true, "lightsUseColorTemperature", "local_lightsUseColorTemperature", false, true, false)]
        public GlyphDataSocket lightsUseColorTemperatureSocket;

    }
}
