/*
 * Exposes whether scene fog is enabled as a bool data plug; the node runs no execution logic.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/Fog", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Fog_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphRenderSettingsFog_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "fog_GetData", true, "fog", false, false)]
        public GlyphDataPlug fogPlug;
        /// <summary>
        /// Returns the current flag boxed as object, read anew on every call.
        /// </summary>
        public object fog_GetData() { return RenderSettings.fog; }

        public override string GetTooltip()
        {
            return "fog\r\n\r\nIs fog enabled?\r\n\r\n";
        }
    }
}
