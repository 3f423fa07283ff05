/*
 * Provides SystemInfo.graphicsShaderLevel, the shader capability level of the graphics device, as
 * an int data output. The plug names graphicsShaderLevel_GetData as its getter, which reads the
 * property on each call and stores nothing on the node.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/GraphicsShaderLevel", 100, 100, functionSignature = "GraphicsShaderLevel_Get")]
    public class GlyphSystemInfoGraphicsShaderLevel_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "graphicsShaderLevel_GetData", true, "graphicsShaderLevel", false, false)]
        public GlyphDataPlug graphicsShaderLevelPlug;

        public object graphicsShaderLevel_GetData()
        {
            return SystemInfo.graphicsShaderLevel;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsShaderLevel\r\n\r\nGraphics device shader capability level (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
