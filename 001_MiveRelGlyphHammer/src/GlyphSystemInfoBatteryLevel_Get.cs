/*
 * Exposes SystemInfo.batteryLevel as a float data output with no input sockets. The plug names
 * batteryLevel_GetData as its getter, which reads the property on every call rather than caching
 * it and returns the float boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("SystemInfo/BatteryLevel", 100, 100, functionSignature = "BatteryLevel_Get")]
    public class GlyphSystemInfoBatteryLevel_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "batteryLevel_GetData", true, "batteryLevel", false, false)]
        public GlyphDataPlug batteryLevelPlug;

        public object batteryLevel_GetData()
        {
            return SystemInfo.batteryLevel;
        }

        public override string GetTooltip()
        {
            string customTooltip = "batteryLevel\r\n\r\nThe current battery level (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
