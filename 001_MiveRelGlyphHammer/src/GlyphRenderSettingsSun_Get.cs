/*
 * Exposes the procedural skybox's light as a Light data plug, with no execution work.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/Sun", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sun_Get")]
    [GlyphSupportsSocket(typeof(Light))]
    public class GlyphRenderSettingsSun_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Light), "sun_GetData", true, "sun", false, false)]
        public GlyphDataPlug sunPlug;
        /// <summary>
        /// Returns the current reference each call; it can be null when no sun light is set.
        /// </summary>
        public object sun_GetData() { return RenderSettings.sun; }

        public override string GetTooltip()
        {
            return "sun\r\n\r\nThe light used by the procedural skybox.\r\n\r\n";
        }
    }
}
