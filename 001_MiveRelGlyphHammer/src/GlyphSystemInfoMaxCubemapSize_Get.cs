/*
 * Outputs SystemInfo.maxCubemapSize, the largest supported cubemap texture size, as an int, and
 * the node has no inputs. The plug names maxCubemapSize_GetData as its getter, which reads the
 * limit on each call and returns it boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/MaxCubemapSize", 100, 100, functionSignature = "MaxCubemapSize_Get")]
    public class GlyphSystemInfoMaxCubemapSize_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "maxCubemapSize_GetData", true, "maxCubemapSize", false, false)]
        public GlyphDataPlug maxCubemapSizePlug;

        public object maxCubemapSize_GetData()
        {
            return SystemInfo.maxCubemapSize;
        }

        public override string GetTooltip()
        {
            string customTooltip = "maxCubemapSize\r\n\r\nMaximum Cubemap texture size (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
