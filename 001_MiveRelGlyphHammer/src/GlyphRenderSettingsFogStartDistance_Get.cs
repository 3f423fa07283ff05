/*
 * Reports the linear fog start distance from RenderSettings as a float data plug; executing the
 * node does nothing.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogStartDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogStartDistance_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRenderSettingsFogStartDistance_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "fogStartDistance_GetData", true, "fogStartDistance", false, false)]
        public GlyphDataPlug fogStartDistancePlug;
        /// <summary>
        /// Reads the live value each time it is requested; the attribute above refers to this
        /// method by name.
        /// </summary>
        public object fogStartDistance_GetData() { return RenderSettings.fogStartDistance; }

        public override string GetTooltip()
        {
            return "fogStartDistance\r\n\r\nThe starting distance of linear fog.\r\n\r\n";
        }
    }
}
