/*
 * Sets the intensity of all flares. An active socket overrides the stored float; without one, the
 * field's current value is used. Either way the value is assigned to RenderSettings before the
 * base Execute runs.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FlareStrength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlareStrength_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsFlareStrength : GlyphOp
    {
        public float local_flareStrength = default;

        [GlyphDataSocket(typeof(float), true, "flareStrength", "local_flareStrength", false, true, false)]
        public GlyphDataSocket flareStrengthSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The value read here stays in the field, so a run after the socket goes inactive
            // reapplies it instead of resetting to 0.
            if (flareStrengthSocket.isItemActive) { local_flareStrength = flareStrengthSocket.GetData<float>(); }

            RenderSettings.flareStrength = local_flareStrength;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "flareStrength\r\n\r\nThe intensity of all flares in the scene.\r\n\r\n";
        }
    }
}
