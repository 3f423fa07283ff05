/*
 * Turns scene fog on or off. Execute takes the bool from an active socket, or else keeps the
 * field's value, and writes it to RenderSettings before calling the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/Fog", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Fog_Set")]
    [GlyphSupportsPlug(typeof(bool))]
    public class GlyphRenderSettingsFog : GlyphOp
    {
        public bool local_fog = default;

        [GlyphDataSocket(typeof(bool), true, "fog", "local_fog", false, true, false)]
        public GlyphDataSocket fogSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With nothing connected and the field never changed, fog is set to false, because
            // default(bool) is false.
            if (fogSocket.isItemActive) { local_fog = fogSocket.GetData<bool>(); }

            RenderSettings.fog = local_fog;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "fog\r\n\r\nIs fog enabled?\r\n\r\n";
        }
    }
}
