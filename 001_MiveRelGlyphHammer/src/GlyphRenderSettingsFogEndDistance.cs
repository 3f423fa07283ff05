/*
 * Sets the distance at which linear fog ends. An active socket supplies the float; otherwise the
 * stored field applies. The chosen value is assigned to RenderSettings, then the base Execute
 * runs.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogEndDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogEndDistance_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsFogEndDistance : GlyphOp
    {
        public float local_fogEndDistance = default;

        [GlyphDataSocket(typeof(float), true, "fogEndDistance", "local_fogEndDistance", false, true, false)]
        public GlyphDataSocket fogEndDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The field holds whatever value was last read here, so a disconnected socket does not
            // restore 0 once a value has arrived.
            if (fogEndDistanceSocket.isItemActive) { local_fogEndDistance = fogEndDistanceSocket.GetData<float>(); }

            RenderSettings.fogEndDistance = local_fogEndDistance;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "fogEndDistance\r\n\r\nThe ending distance of linear fog.\r\n\r\n";
        }
    }
}
