/*
 * Sets how many times reflections include other reflections. Execute takes an int from an active
 * socket, or else uses the field's stored value, assigns it to RenderSettings, then hands off to
 * the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/ReflectionBounces", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReflectionBounces_Set")]
    [GlyphSupportsPlug(typeof(int))]
    public class GlyphRenderSettingsReflectionBounces : GlyphOp
    {
        public int local_reflectionBounces = default;

        [GlyphDataSocket(typeof(int), true, "reflectionBounces", "local_reflectionBounces", false, true, false)]
        public GlyphDataSocket reflectionBouncesSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // For example, a run with 2 connected stores 2 here, and a later run with the socket
            // inactive writes 2 again.
            if (reflectionBouncesSocket.isItemActive) { local_reflectionBounces = reflectionBouncesSocket.GetData<int>(); }

            RenderSettings.reflectionBounces = local_reflectionBounces;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "reflectionBounces\r\n\r\nThe number of times a reflection includes other reflections.\r\n\r\n";
        }
    }
}
