/*
 * Exposes the desired color space from QualitySettings as a data plug. It is queried on every
 * read, with no inputs and no execution step.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/DesiredColorSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "DesiredColorSpace_Get")]
    [GlyphSupportsSocket(typeof(UnityEngine.ColorSpace))]
    public class GlyphQualitySettingsDesiredColorSpace_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(UnityEngine.ColorSpace), "desiredColorSpace_GetData", true, "desiredColorSpace",
        false, false)]
        public GlyphDataPlug desiredColorSpacePlug;
        /// <summary>
        /// Returns the ColorSpace enum boxed as object, read fresh on each call.
        /// </summary>
        public object desiredColorSpace_GetData()
        {
            return UnityEngine.QualitySettings.desiredColorSpace;
        }

        public override string GetTooltip()
        {
            return @"desiredColorSpace

Desired color space (Read Only).

";
        }
    }
}
