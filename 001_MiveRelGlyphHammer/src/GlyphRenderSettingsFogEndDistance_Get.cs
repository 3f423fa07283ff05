/*
 * Exposes the linear fog end distance from RenderSettings through a float data plug; the node does
 * nothing when executed.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogEndDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogEndDistance_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsFogEndDistance_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "fogEndDistance_GetData", true, "fogEndDistance", false, false)]
        public GlyphDataPlug fogEndDistancePlug;
        /// <summary>
        /// Returns the current setting boxed as object and reads it fresh on each request, so it
        /// reflects any earlier setter.
        /// </summary>
        public object fogEndDistance_GetData() { return RenderSettings.fogEndDistance; }

        public override string GetTooltip()
        {
            return "fogEndDistance\r\n\r\nThe ending distance of linear fog.\r\n\r\n";
        }
    }
}
