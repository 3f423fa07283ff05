/*
 * Supplies SystemInfo.deviceName as a string data output. Nothing is stored on the node:
 * deviceName_GetData, which the plug names as its getter, reads the property whenever it is called
 * and hands it back as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/DeviceName", 100, 100, functionSignature = "DeviceName_Get")]
    public class GlyphSystemInfoDeviceName_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "deviceName_GetData", true, "deviceName", false, false)]
        public GlyphDataPlug deviceNamePlug;

        public object deviceName_GetData()
        {
            return SystemInfo.deviceName;
        }

        public override string GetTooltip()
        {
            string customTooltip = "deviceName\r\n\r\nThe user defined name of the device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
