/*
 * Writes the global GraphicsSettings.lightsUseLinearIntensity flag from a boolean socket, with no
 * output plug. The socket value is copied into the field only while the socket is active. The
 * assignment still happens on every Execute, reusing the last value read, or false if none was
 * read.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(System.Boolean))]
    [GlyphNode("GraphicsSettings/LightsUseLinearIntensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LightsUseLinearIntensity_Set")]
    public class GlyphGraphicsSettingsLightsUseLinearIntensity : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (lightsUseLinearIntensitySocket.isItemActive)
            {
                local_lightsUseLinearIntensity = lightsUseLinearIntensitySocket.GetData<System.Boolean>();
            }
            // Being a static property, the new value stays in effect after this node finishes, and
            // the matching _Get node reads it back.
            UnityEngine.Rendering.GraphicsSettings.lightsUseLinearIntensity = local_lightsUseLinearIntensity;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"lightsUseLinearIntensity

If this is true, Light intensity is multiplied against linear color values. If it is false, gamma color values are used.

";
        }

        public System.Boolean local_lightsUseLinearIntensity;
        [GlyphDataSocket(typeof(System.Boolean), true, "lightsUseLinearIntensity", "local_lightsUseLinearIntensity", false, true, false)]
        public GlyphDataSocket lightsUseLinearIntensitySocket;

    }
}
