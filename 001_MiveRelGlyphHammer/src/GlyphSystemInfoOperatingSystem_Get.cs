/*
 * Exposes SystemInfo.operatingSystem, the operating system name with its version, as a string data
 * output. The plug names operatingSystem_GetData as its getter, which reads the string on each
 * call and keeps nothing on the node.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/OperatingSystem", 100, 100, functionSignature = "OperatingSystem_Get")]
    public class GlyphSystemInfoOperatingSystem_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "operatingSystem_GetData", true, "operatingSystem", false, false)]
        public GlyphDataPlug operatingSystemPlug;

        public object operatingSystem_GetData()
        {
            return SystemInfo.operatingSystem;
        }

        public override string GetTooltip()
        {
            string customTooltip = "operatingSystem\r\n\r\nOperating system name with version (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
