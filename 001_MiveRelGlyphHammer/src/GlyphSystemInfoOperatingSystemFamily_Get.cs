/*
 * Outputs SystemInfo.operatingSystemFamily as an OperatingSystemFamily enum, a coarse grouping
 * beside the full operatingSystem string that a sibling node exposes. The plug names
 * operatingSystemFamily_GetData as its getter, which reads the property on every call and returns
 * it boxed.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(OperatingSystemFamily))]
    [GlyphNode("SystemInfo/OperatingSystemFamily", 100, 100, functionSignature = "OperatingSystemFamily_Get")]
    public class GlyphSystemInfoOperatingSystemFamily_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(OperatingSystemFamily), "operatingSystemFamily_GetData", true, "operatingSystemFamily", false, false)]
        public GlyphDataPlug operatingSystemFamilyPlug;

        public object operatingSystemFamily_GetData()
        {
            return SystemInfo.operatingSystemFamily;
        }

        public override string GetTooltip()
        {
            string customTooltip = "operatingSystemFamily\r\n\r\nReturns the operating system family the game is running on (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
