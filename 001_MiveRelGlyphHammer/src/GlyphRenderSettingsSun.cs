/*
 * Assigns the light used by the procedural skybox. Execute takes a Light from an active socket,
 * falling back to the stored reference, writes it to RenderSettings, then calls the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/Sun", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sun_Set")]
    [GlyphSupportsPlug(typeof(Light))]
    public class GlyphRenderSettingsSun : GlyphOp
    {
        public Light local_sun = default;

        /// <summary>
        /// As with the skybox node, this reference-type socket passes null in the slot where value
        /// nodes name their field.
        /// </summary>
        [GlyphDataSocket(typeof(Light), true, "sun", null, false, true, false)]
        public GlyphDataSocket sunSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With no input ever received, the field is null and null is assigned.
            if (sunSocket.isItemActive) { local_sun = sunSocket.GetData<Light>(); }

            RenderSettings.sun = local_sun;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "sun\r\n\r\nThe light used by the procedural skybox.\r\n\r\n";
        }
    }
}
