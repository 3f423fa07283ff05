/*
 * Exposes the active color space from QualitySettings through a data plug. There is no input and
 * no execution step; the value is read each time activeColorSpace_GetData is pulled.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/ActiveColorSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "ActiveColorSpace_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.ColorSpace))]
    public class GlyphQualitySettingsActiveColorSpace_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(UnityEngine.ColorSpace), "activeColorSpace_GetData", true, "activeColorSpace",
        false, false)]
        public GlyphDataPlug activeColorSpacePlug;
        /// <summary>
        /// Returns the ColorSpace enum boxed as object.
        /// </summary>
        public object activeColorSpace_GetData()
        {
            return UnityEngine.QualitySettings.activeColorSpace;
        }

        public override string GetTooltip()
        {
            return @"activeColorSpace

Active color space (Read Only).

";
        }
    }
}
