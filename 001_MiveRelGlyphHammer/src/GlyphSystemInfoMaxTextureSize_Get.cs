/*
 * Exposes SystemInfo.maxTextureSize as an int data output. The getter named by the plug,
 * maxTextureSize_GetData, reads the limit whenever it is called and boxes it as object, so nothing
 * is cached on the node.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("SystemInfo/MaxTextureSize", 100, 100, functionSignature = "MaxTextureSize_Get")]
    public class GlyphSystemInfoMaxTextureSize_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "maxTextureSize_GetData", true, "maxTextureSize", false, false)]
        public GlyphDataPlug maxTextureSizePlug;

        public object maxTextureSize_GetData()
        {
            return SystemInfo.maxTextureSize;
        }

        public override string GetTooltip()
        {
            string customTooltip = "maxTextureSize\r\n\r\nMaximum texture size (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
