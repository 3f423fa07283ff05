/*
 * Sets where linear fog begins. The float comes from an active socket when there is one, or else
 * from the stored field. It is assigned to RenderSettings before deferring to the base Execute.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/FogStartDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FogStartDistance_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphRenderSettingsFogStartDistance : GlyphOp
    {
        public float local_fogStartDistance = default;

        [GlyphDataSocket(typeof(float), true, "fogStartDistance", "local_fogStartDistance", false, true, false)]
        public GlyphDataSocket fogStartDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // For example, with no connection and an untouched field, Execute sets
            // fogStartDistance to 0, the float default.
            if (fogStartDistanceSocket.isItemActive) { local_fogStartDistance = fogStartDistanceSocket.GetData<float>(); }

            RenderSettings.fogStartDistance = local_fogStartDistance;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "fogStartDistance\r\n\r\nThe starting distance of linear fog.\r\n\r\n";
        }
    }
}
