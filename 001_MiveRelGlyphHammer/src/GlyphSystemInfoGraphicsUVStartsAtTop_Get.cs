/*
 * Exposes SystemInfo.graphicsUVStartsAtTop as a bool data output, true when the platform's texture
 * UV convention puts Y at the top of the image. The plug names graphicsUVStartsAtTop_GetData as
 * its getter, which reads the flag on every call and returns it boxed.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("SystemInfo/GraphicsUVStartsAtTop", 100, 100, functionSignature = "GraphicsUVStartsAtTop_Get")]
    public class GlyphSystemInfoGraphicsUVStartsAtTop_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "graphicsUVStartsAtTop_GetData", true, "graphicsUVStartsAtTop", false, false)]
        public GlyphDataPlug graphicsUVStartsAtTopPlug;

        public object graphicsUVStartsAtTop_GetData()
        {
            return SystemInfo.graphicsUVStartsAtTop;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsUVStartsAtTop\r\n\r\nReturns true if the texture UV coordinate convention for this platform has Y starting at the top of the image.\r\n\r\n";
            return customTooltip;
        }

    }
}
