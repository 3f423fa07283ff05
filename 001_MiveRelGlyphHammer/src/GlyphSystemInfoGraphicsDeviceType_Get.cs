/*
 * Outputs the graphics API in use as a GraphicsDeviceType, an enum from UnityEngine.Rendering,
 * which is why that namespace is imported. The plug names graphicsDeviceType_GetData as its
 * getter, which reads SystemInfo.graphicsDeviceType on each call and returns the enum value boxed
 * as object.
 */
using UnityEngine;

using UnityEngine.Rendering;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(GraphicsDeviceType))]
    [GlyphNode("SystemInfo/GraphicsDeviceType", 100, 100, functionSignature = "GraphicsDeviceType_Get")]
    public class GlyphSystemInfoGraphicsDeviceType_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(GraphicsDeviceType), "graphicsDeviceType_GetData", true, "graphicsDeviceType", false, false)]
        public GlyphDataPlug graphicsDeviceTypePlug;

        public object graphicsDeviceType_GetData()
        {
            return SystemInfo.graphicsDeviceType;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsDeviceType\r\n\r\nThe graphics API type used by the graphics device (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
