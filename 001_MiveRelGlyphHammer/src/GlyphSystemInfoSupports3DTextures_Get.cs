/*
 * Outputs SystemInfo.supports3DTextures as a bool data output telling whether 3D volume textures
 * are supported. The plug names supports3DTextures_GetData as its getter, which reads the flag on
 * each call and returns it boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("SystemInfo/Supports3DTextures", 100, 100, functionSignature = "Supports3DTextures_Get")]
    public class GlyphSystemInfoSupports3DTextures_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "supports3DTextures_GetData", true, "supports3DTextures", false, false)]
        public GlyphDataPlug supports3DTexturesPlug;

        public object supports3DTextures_GetData()
        {
            return SystemInfo.supports3DTextures;
        }

        public override string GetTooltip()
        {
            string customTooltip = "supports3DTextures\r\n\r\nAre 3D (volume) textures supported? (Read Only)\r\n\r\n";
            return customTooltip;
        }

    }
}
