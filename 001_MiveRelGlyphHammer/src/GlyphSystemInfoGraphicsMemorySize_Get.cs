/*
 * Exposes SystemInfo.graphicsMemorySize, the amount of video memory, as an int data output. The
 * plug names graphicsMemorySize_GetData as its getter, which queries the property on each call and
 * returns the int boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/GraphicsMemorySize", 100, 100, functionSignature = "GraphicsMemorySize_Get")]
    public class GlyphSystemInfoGraphicsMemorySize_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "graphicsMemorySize_GetData", true, "graphicsMemorySize", false, false)]
        public GlyphDataPlug graphicsMemorySizePlug;

        public object graphicsMemorySize_GetData()
        {
            return SystemInfo.graphicsMemorySize;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsMemorySize\r\n\r\nAmount of video memory present (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
