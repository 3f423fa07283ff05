/*
 * Sets the fade speed of every flare in the scene. Execute prefers the float from an active
 * socket, falls back to the stored field, writes the result to RenderSettings, then hands off to
 * the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FlareFadeSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlareFadeSpeed_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsFlareFadeSpeed : GlyphOp
    {
        public float local_flareFadeSpeed = default;

        [GlyphDataSocket(typeof(float), true, "flareFadeSpeed", "local_flareFadeSpeed", false, true, false)]
        public GlyphDataSocket flareFadeSpeedSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // For example, with the socket unconnected and the field still at its default, Execute
            // sets flareFadeSpeed to 0.
            if (flareFadeSpeedSocket.isItemActive) { local_flareFadeSpeed = flareFadeSpeedSocket.GetData<float>(); }

            RenderSettings.flareFadeSpeed = local_flareFadeSpeed;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "flareFadeSpeed\r\n\r\nThe fade speed of all flares in the scene.\r\n\r\n";
        }
    }
}
