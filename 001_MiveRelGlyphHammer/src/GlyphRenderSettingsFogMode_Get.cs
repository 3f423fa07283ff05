/*
 * Provides the current RenderSettings fog mode on a FogMode data plug, without any execution
 * behaviour.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogMode_Get")]
    [GlyphSupportsSocket(typeof(FogMode))]
    public class GlyphRenderSettingsFogMode_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(FogMode), "fogMode_GetData", true, "fogMode", false, false)]
        public GlyphDataPlug fogModePlug;
        /// <summary>
        /// The enum value is boxed into object on return and read live on each call.
        /// </summary>
        public object fogMode_GetData() { return RenderSettings.fogMode; }

        public override string GetTooltip()
        {
            return "fogMode\r\n\r\nFog mode to use.\r\n\r\n";
        }
    }
}
