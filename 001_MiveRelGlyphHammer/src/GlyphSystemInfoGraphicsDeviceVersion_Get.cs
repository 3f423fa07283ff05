/*
 * Outputs SystemInfo.graphicsDeviceVersion as a string holding the graphics API type and driver
 * version. The plug names graphicsDeviceVersion_GetData as its getter, which reads the property on
 * every call and keeps no copy on the node.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/GraphicsDeviceVersion", 100, 100, functionSignature = "GraphicsDeviceVersion_Get")]
    public class GlyphSystemInfoGraphicsDeviceVersion_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "graphicsDeviceVersion_GetData", true, "graphicsDeviceVersion", false, false)]
        public GlyphDataPlug graphicsDeviceVersionPlug;

        public object graphicsDeviceVersion_GetData()
        {
            return SystemInfo.graphicsDeviceVersion;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsDeviceVersion\r\n\r\nThe graphics API type and driver version used by the graphics device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
