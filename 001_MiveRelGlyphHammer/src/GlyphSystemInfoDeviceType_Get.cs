/*
 * Gives the DeviceType of the running platform as a data output. The plug names deviceType_GetData
 * as its getter, which reads SystemInfo.deviceType fresh on each call and returns the enum value
 * boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(DeviceType))]
    [GlyphNode("SystemInfo/DeviceType", 100, 100, functionSignature = "DeviceType_Get")]
    public class GlyphSystemInfoDeviceType_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(DeviceType), "deviceType_GetData", true, "deviceType", false, false)]
        public GlyphDataPlug deviceTypePlug;

        public object deviceType_GetData()
        {
            return SystemInfo.deviceType;
        }

        public override string GetTooltip()
        {
            string customTooltip = "deviceType\r\n\r\nReturns the kind of device the application is running on (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
