/*
 * Publishes SystemInfo.copyTextureSupport through a data plug typed CopyTextureSupport, the enum
 * from UnityEngine.Rendering that the extra using brings in. The plug names
 * copyTextureSupport_GetData as its getter, which reads the property on each call and returns it
 * boxed. The node takes no inputs.
 */
using UnityEngine;

using UnityEngine.Rendering;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(CopyTextureSupport))]
    [GlyphNode("SystemInfo/CopyTextureSupport", 100, 100, functionSignature = "CopyTextureSupport_Get")]
    public class GlyphSystemInfoCopyTextureSupport_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(CopyTextureSupport), "copyTextureSupport_GetData", true, "copyTextureSupport", false, false)]
        public GlyphDataPlug copyTextureSupportPlug;

        public object copyTextureSupport_GetData()
        {
            return SystemInfo.copyTextureSupport;
        }

        public override string GetTooltip()
        {
            string customTooltip = "copyTextureSupport\r\n\r\nSupport for various Graphics.CopyTexture cases (Read Only).\r\n\r\n";
            return customTooltip;
        }

    }
}
