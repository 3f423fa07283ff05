/*
 * Writes the scene's default reflection cubemap resolution. On Execute it takes the int from its
 * socket when that socket is active, and otherwise the value already held in its field. It assigns
 * that value to RenderSettings and then returns whatever the base Execute returns.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/DefaultReflectionResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultReflectionResolution_Set")]
    [GlyphSupportsPlug(typeof(int))]
    public class GlyphRenderSettingsDefaultReflectionResolution : GlyphOp
    {
        public int local_defaultReflectionResolution = default;

        [GlyphDataSocket(typeof(int), true, "defaultReflectionResolution", "local_defaultReflectionResolution", false, true, false)]
        public GlyphDataSocket defaultReflectionResolutionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket leaves the field untouched, so a later run with nothing connected
            // applies the last value received again, or 0 if none ever arrived.
            if (defaultReflectionResolutionSocket.isItemActive) { local_defaultReflectionResolution = defaultReflectionResolutionSocket.GetData<int>(); }

            RenderSettings.defaultReflectionResolution = local_defaultReflectionResolution;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "defaultReflectionResolution\r\n\r\nCubemap resolution for default reflection.\r\n\r\n";
        }
    }
}
