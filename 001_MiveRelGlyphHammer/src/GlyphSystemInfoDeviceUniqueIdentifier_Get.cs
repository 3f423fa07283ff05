/*
 * Emits SystemInfo.deviceUniqueIdentifier as a string data output. The plug names
 * deviceUniqueIdentifier_GetData as its getter; that method holds no state and returns the
 * property on each call. GetTooltip returns fixed text made of the property name, a blank line and
 * its description.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/DeviceUniqueIdentifier", 100, 100, functionSignature = "DeviceUniqueIdentifier_Get")]
    public class GlyphSystemInfoDeviceUniqueIdentifier_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "deviceUniqueIdentifier_GetData", true, "deviceUniqueIdentifier", false, false)]
        public GlyphDataPlug deviceUniqueIdentifierPlug;

        public object deviceUniqueIdentifier_GetData()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public override string GetTooltip()
        {
            string customTooltip = "deviceUniqueIdentifier\r\n\r\nA unique device identifier. It is guaranteed to be unique for every device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
