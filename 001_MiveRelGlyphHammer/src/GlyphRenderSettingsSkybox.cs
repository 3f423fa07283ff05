/*
 * Sets the global skybox material. Execute takes a Material from an active socket or keeps the
 * stored reference, assigns it to RenderSettings, then calls the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/Skybox", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Skybox_Set")]
    [GlyphSupportsPlug(typeof(Material))]
    public class GlyphRenderSettingsSkybox : GlyphOp
    {
        public Material local_skybox = default;

        /// <summary>
        /// Unlike the value-type nodes, this socket attribute passes null where they name their
        /// local field.
        /// </summary>
        [GlyphDataSocket(typeof(Material), true, "skybox", null, false, true, false)]
        public GlyphDataSocket skyboxSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // If no material ever arrived, the field is still null and that null is what gets
            // assigned.
            if (skyboxSocket.isItemActive) { local_skybox = skyboxSocket.GetData<Material>(); }

            RenderSettings.skybox = local_skybox;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "skybox\r\n\r\nThe global skybox to use.\r\n\r\n";
        }
    }
}
