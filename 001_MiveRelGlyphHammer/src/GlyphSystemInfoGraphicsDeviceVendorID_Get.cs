/*
 * Exposes SystemInfo.graphicsDeviceVendorID as an int data output, the numeric counterpart of the
 * vendor name string. The plug names graphicsDeviceVendorID_GetData as its getter, which reads the
 * property each time it is called and returns the int boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/GraphicsDeviceVendorID", 100, 100, functionSignature = "GraphicsDeviceVendorID_Get")]
    public class GlyphSystemInfoGraphicsDeviceVendorID_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "graphicsDeviceVendorID_GetData", true, "graphicsDeviceVendorID", false, false)]
        public GlyphDataPlug graphicsDeviceVendorIDPlug;

        public object graphicsDeviceVendorID_GetData()
        {
            return SystemInfo.graphicsDeviceVendorID;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsDeviceVendorID\r\n\r\nThe identifier code of the graphics device vendor (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
