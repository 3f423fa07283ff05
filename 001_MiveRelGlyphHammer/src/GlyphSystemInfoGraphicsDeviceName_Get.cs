/*
 * Makes SystemInfo.graphicsDeviceName available as a string data output. Its getter,
 * graphicsDeviceName_GetData as named in the plug attribute, reads the property on demand and
 * keeps nothing between calls. GetTooltip supplies fixed descriptive text.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/GraphicsDeviceName", 100, 100, functionSignature = "GraphicsDeviceName_Get")]
    public class GlyphSystemInfoGraphicsDeviceName_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "graphicsDeviceName_GetData", true, "graphicsDeviceName", false, false)]
        public GlyphDataPlug graphicsDeviceNamePlug;

        public object graphicsDeviceName_GetData()
        {
            return SystemInfo.graphicsDeviceName;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsDeviceName\r\n\r\nThe name of the graphics device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
