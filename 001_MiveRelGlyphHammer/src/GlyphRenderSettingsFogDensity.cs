/*
 * Writes the exponential fog density. Execute reads the float from an active socket, or else uses
 * the value already in the field, assigns it to RenderSettings, and returns the base Execute
 * result.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogDensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogDensity_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsFogDensity : GlyphOp
    {
        public float local_fogDensity = default;

        [GlyphDataSocket(typeof(float), true, "fogDensity", "local_fogDensity", false, true, false)]
        public GlyphDataSocket fogDensitySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // For example, after one run with 0.05 connected and a later run with the socket
            // inactive, the second run still writes 0.05.
            if (fogDensitySocket.isItemActive) { local_fogDensity = fogDensitySocket.GetData<float>(); }

            RenderSettings.fogDensity = local_fogDensity;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "fogDensity\r\n\r\nThe density of the exponential fog.\r\n\r\n";
        }
    }
}
