/*
 * Outputs SystemInfo.deviceModel as a string. The node has no sockets, and its single plug names
 * deviceModel_GetData as the getter. That getter returns the property's current value on each call
 * without caching.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/DeviceModel", 100, 100, functionSignature = "DeviceModel_Get")]
    public class GlyphSystemInfoDeviceModel_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "deviceModel_GetData", true, "deviceModel", false, false)]
        public GlyphDataPlug deviceModelPlug;

        public object deviceModel_GetData()
        {
            return SystemInfo.deviceModel;
        }

        public override string GetTooltip()
        {
            string customTooltip = "deviceModel\r\n\r\nThe model of the device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
