/*
 * Provides SystemInfo.graphicsDeviceVendor as a string data output, and the node takes no inputs.
 * The plug names graphicsDeviceVendor_GetData as its getter, which reads the vendor string on
 * every call and returns it as object without caching.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("SystemInfo/GraphicsDeviceVendor", 100, 100, functionSignature = "GraphicsDeviceVendor_Get")]
    public class GlyphSystemInfoGraphicsDeviceVendor_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "graphicsDeviceVendor_GetData", true, "graphicsDeviceVendor", false, false)]
        public GlyphDataPlug graphicsDeviceVendorPlug;

        public object graphicsDeviceVendor_GetData()
        {
            return SystemInfo.graphicsDeviceVendor;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsDeviceVendor\r\n\r\nThe vendor of the graphics device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
