/*
 * Reports through a bool data output whether 2D array textures are supported, as read from
 * SystemInfo.supports2DArrayTextures. The plug names supports2DArrayTextures_GetData as its
 * getter, which reads the flag on each call and returns it boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("SystemInfo/Supports2DArrayTextures", 100, 100, functionSignature = "Supports2DArrayTextures_Get")]
    public class GlyphSystemInfoSupports2DArrayTextures_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "supports2DArrayTextures_GetData", true, "supports2DArrayTextures", false, false)]
        public GlyphDataPlug supports2DArrayTexturesPlug;

        public object supports2DArrayTextures_GetData()
        {
            return SystemInfo.supports2DArrayTextures;
        }

        public override string GetTooltip()
        {
            string customTooltip = "supports2DArrayTextures\r\n\r\nAre 2D Array textures supported? (Read Only)\r\n\r\n";
            return customTooltip;
        }

    }
}
