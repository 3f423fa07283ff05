/*
 * Provides the device's BatteryStatus as a data output. Its plug points to batteryStatus_GetData,
 * which queries SystemInfo.batteryStatus each time it runs. A node evaluated twice can therefore
 * report different statuses if the device state changed between calls.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(BatteryStatus))]
    [GlyphNode("SystemInfo/BatteryStatus", 100, 100, functionSignature = "BatteryStatus_Get")]
    public class GlyphSystemInfoBatteryStatus_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(BatteryStatus), "batteryStatus_GetData", true, "batteryStatus", false, false)]
        public GlyphDataPlug batteryStatusPlug;

        public object batteryStatus_GetData()
        {
            return SystemInfo.batteryStatus;
        }

        public override string GetTooltip()
        {
            string customTooltip = "batteryStatus\r\n\r\nReturns the current status of the device's battery (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
