/*
 * Sets the size of light halos. Execute prefers an active socket's float, falls back to the field,
 * writes the value to RenderSettings, and returns the base Execute result.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/HaloStrength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HaloStrength_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsHaloStrength : GlyphOp
    {
        public float local_haloStrength = default;

        [GlyphDataSocket(typeof(float), true, "haloStrength", "local_haloStrength", false, true, false)]
        public GlyphDataSocket haloStrengthSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A value read here stays in the field, so later runs without input keep applying it
            // rather than falling back to 0.
            if (haloStrengthSocket.isItemActive) { local_haloStrength = haloStrengthSocket.GetData<float>(); }

            RenderSettings.haloStrength = local_haloStrength;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "haloStrength\r\n\r\nSize of the Light halos.\r\n\r\n";
        }
    }
}
