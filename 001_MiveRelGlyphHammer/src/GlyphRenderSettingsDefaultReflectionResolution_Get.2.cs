/*
 * Exposes the current RenderSettings default reflection resolution as an int through a data plug;
 * the node does no execution work of its own.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/DefaultReflectionResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultReflectionResolution_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphRenderSettingsDefaultReflectionResolution_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "defaultReflectionResolution_GetData", true, "defaultReflectionResolution", false, false)]
        public GlyphDataPlug defaultReflectionResolutionPlug;
        /// <summary>
        /// Reads the live setting on every call and returns it boxed as object. The plug attribute
        /// names this method by string, so keep the two in step.
        /// </summary>
        public object defaultReflectionResolution_GetData() { return RenderSettings.defaultReflectionResolution; }

        public override string GetTooltip()
        {
            return "defaultReflectionResolution\r\n\r\nCubemap resolution for default reflection.\r\n\r\n";
        }
    }
}
