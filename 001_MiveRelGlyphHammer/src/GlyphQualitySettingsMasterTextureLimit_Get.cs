/*
 * Reads the global master texture limit from QualitySettings as an integer plug each time the plug
 * is pulled. The node has no inputs and keeps no state.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/MasterTextureLimit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "MasterTextureLimit_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphQualitySettingsMasterTextureLimit_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Int32), "masterTextureLimit_GetData", true, "masterTextureLimit",
        false, false)]
        public GlyphDataPlug masterTextureLimitPlug;
        /// <summary>
        /// Returns the int boxed as object on every call.
        /// </summary>
        public object masterTextureLimit_GetData()
        {
            return UnityEngine.QualitySettings.masterTextureLimit;
        }

        public override string GetTooltip()
        {
            return @"masterTextureLimit

A texture size limit applied to all textures.

";
        }
    }
}
