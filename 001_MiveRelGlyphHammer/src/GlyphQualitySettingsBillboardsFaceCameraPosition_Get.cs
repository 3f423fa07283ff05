/*
 * Reads the global billboards-face-camera-position flag from QualitySettings each time the plug is
 * pulled. The node takes no input and has no Execute of its own.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("QualitySettings/BillboardsFaceCameraPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "BillboardsFaceCameraPosition_Get")]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphQualitySettingsBillboardsFaceCameraPosition_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Boolean), "billboardsFaceCameraPosition_GetData", true, "billboardsFaceCameraPosition",
        false, false)]
        public GlyphDataPlug billboardsFaceCameraPositionPlug;
        /// <summary>
        /// Returns the bool boxed as object, read fresh on every call.
        /// </summary>
        public object billboardsFaceCameraPosition_GetData()
        {
            return UnityEngine.QualitySettings.billboardsFaceCameraPosition;
        }

        public override string GetTooltip()
        {
            return @"billboardsFaceCameraPosition

If enabled, billboards will face towards camera position rather than camera orientation.

";
        }
    }
}
