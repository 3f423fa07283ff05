/*
 * Exposes the current global skybox material as a Material data plug, with no execution work.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/Skybox", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Skybox_Get")]
    [GlyphSupportsSocket(typeof(Material))]
    public class GlyphRenderSettingsSkybox_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Material), "skybox_GetData", true, "skybox", false, false)]
        public GlyphDataPlug skyboxPlug;
        /// <summary>
        /// Returns the live reference on each call, which may be null if no skybox is set.
        /// </summary>
        public object skybox_GetData() { return RenderSettings.skybox; }

        public override string GetTooltip()
        {
            return "skybox\r\n\r\nThe global skybox to use.\r\n\r\n";
        }
    }
}
