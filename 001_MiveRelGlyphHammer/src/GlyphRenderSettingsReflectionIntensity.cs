/*
 * Sets how strongly the skybox or custom cubemap reflection affects the scene. The float comes
 * from an active socket when available, otherwise from the stored field. It is written to
 * RenderSettings before the base Execute runs.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/ReflectionIntensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReflectionIntensity_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsReflectionIntensity : GlyphOp
    {
        public float local_reflectionIntensity = default;

        [GlyphDataSocket(typeof(float), true, "reflectionIntensity", "local_reflectionIntensity", false, true, false)]
        public GlyphDataSocket reflectionIntensitySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without a connection the field's current value is applied unchanged; that is 0 until
            // some value has been read or assigned.
            if (reflectionIntensitySocket.isItemActive) { local_reflectionIntensity = reflectionIntensitySocket.GetData<float>(); }

            RenderSettings.reflectionIntensity = local_reflectionIntensity;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "reflectionIntensity\r\n\r\nHow much the skybox / custom cubemap reflection affects the scene.\r\n\r\n";
        }
    }
}
