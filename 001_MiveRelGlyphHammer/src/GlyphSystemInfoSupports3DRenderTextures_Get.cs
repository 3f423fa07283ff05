/*
 * Reports as a bool whether 3D volume render textures are supported, as read from
 * SystemInfo.supports3DRenderTextures; a sibling node reports plain 3D texture support separately.
 * The plug names supports3DRenderTextures_GetData as its getter, which reads the flag on every
 * call.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("SystemInfo/Supports3DRenderTextures", 100, 100, functionSignature = "Supports3DRenderTextures_Get")]
    public class GlyphSystemInfoSupports3DRenderTextures_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "supports3DRenderTextures_GetData", true, "supports3DRenderTextures", false, false)]
        public GlyphDataPlug supports3DRenderTexturesPlug;

        public object supports3DRenderTextures_GetData()
        {
            return SystemInfo.supports3DRenderTextures;
        }

        public override string GetTooltip()
        {
            string customTooltip = "supports3DRenderTextures\r\n\r\nAre 3D (volume) RenderTextures supported? (Read Only)\r\n\r\n";
            return customTooltip;
        }

    }
}
