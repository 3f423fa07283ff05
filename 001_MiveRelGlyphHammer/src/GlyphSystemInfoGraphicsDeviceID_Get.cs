/*
 * Exposes the graphics device identifier as an int data output, and the node defines no input
 * sockets. The plug names graphicsDeviceID_GetData as its getter, which reads
 * SystemInfo.graphicsDeviceID on each call and boxes the int as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/GraphicsDeviceID", 100, 100, functionSignature = "GraphicsDeviceID_Get")]
    public class GlyphSystemInfoGraphicsDeviceID_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "graphicsDeviceID_GetData", true, "graphicsDeviceID", false, false)]
        public GlyphDataPlug graphicsDeviceIDPlug;

        public object graphicsDeviceID_GetData()
        {
            return SystemInfo.graphicsDeviceID;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsDeviceID\r\n\r\nThe identifier code of the graphics device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
